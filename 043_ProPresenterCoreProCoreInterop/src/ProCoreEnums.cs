namespace ProPresenterCore.ProCore.Interop
{
    public enum ProDirection
    {
        Left,
        Top,
        Right,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        MaxValue = int.MaxValue
    };

#if DUPLICATE_DECLARATION // an older copy (kProScreenType* names); the built one, which callers use, is in CoreInterop.cs
    /// <summary>
    /// These are bit flags, so they can be combined; All, 0x1F, is the OR of all five.
    /// </summary>
    public enum ProScreenType
    {
        kProScreenTypeMain = 0x01,
        kProScreenTypeAlternate = 0x02,
        kProScreenTypeStage = 0x04,
        kProScreenTypeAnnouncementsBackground = 0x08,
        kProScreenTypeAnnouncementsForeground = 0x10,
        kProScreenTypeAll = 0x1F,
    };
#endif

    public enum ProRenderStatus
    {
        idle = 0,
        running = 1,
        paused = 2,
        throttled = 3,
        time_limited = 4,
        maxValue = int.MaxValue
    };

    public enum ProScreenMode
    {
        kProNone = 0,
        kProPhysical = 1,
        kProVirtual = 2,
        kProLoopback = 3,
        MaxValue = int.MaxValue
    };

    public enum ProDeviceAction
    {
        Added,
        Removed,
        Changed,
        MaxValue = int.MaxValue
    };

    /// <summary>
    /// Values of 0 and above are non-failures, so Duplicate and NoEffect still count as success.
    /// Failures are negative.
    /// </summary>
    public enum ProResult
    {
        Success = 0,
        Duplicate = 1,
        NoEffect = 2,
        InvalidArgument = -1,
        OutOfMemory = -2,
        AccessDenied = -3,
        BadData = -4,
        NotFound = -5,
        Timeout = -6,
        InvalidFile = -7,
        WrongThread = -8,
        NoGraphicsDevice = -9,
        InsufficientDiskSpace = -10,
        /// <summary>
        /// This cast yields a negative int, so UnknownError also counts as a failure.
        /// </summary>
        UnknownError = unchecked((int)0xC4653600),
        NDI_CONFIG_UNREADABLE = -11,
        NDI_ALREADY_STARTED = -12,
        MaxValue = int.MaxValue
    };

    public enum ProResourceState
    {
        Prerolling,
        Activated,
        Updated,
        Deactivated,
        Released,
        Failed,
        MaxValue = int.MaxValue
    };

    public enum ProResourceType
    {
        Media,
        Slide,
        TestPattern,
        AudienceLook,
        Timer,
        Message,
        AudioInput,
        Prop,
        MaxValue = int.MaxValue
    };

    public enum ProResourceUpdateType
    {
        SlideBuildIndex,
        Timer,
        AutoAdvance,
        SlideOnStageDisplayOnly,
        PlaybackMarkers,
        MaxValue = int.MaxValue
    };

    public enum ProMigrationType
    {
        Presentation,
        Template,
        Prop,
        Clock,
        StageDisplay,
        Playlist,
        MaxValue = int.MaxValue
    };

    /// <summary>
    /// Numbering starts at 1, so 0 is not a valid source.
    /// </summary>
    public enum ProDataRequestSource
    {
        Presentation = 1,
        Playlist = 2,
        PlaylistItem = 3,
        MediaPlaylist = 4,
        MaxValue = int.MaxValue
    };

    public enum ProDataRequestIdentifierType
    {
        Unknown = 0,
        ID,
        Index,
        Name,
        MaxValue = int.MaxValue
    };

    public enum ProDataTransferType
    {
        ClientImage = 0,
        MaxValue = int.MaxValue
    };

    public enum ProDeviceType
    {
        VideoOutput,
        AudioOutput,
        VideoInput,
        AudioInput,
        Midi = 4,
        kRemoteDisplays = 5,
        MaxValue = int.MaxValue
    };

    public enum ProOperationState
    {
        Prerolling,
        Ready,
        Activated,
        Deactivated,
        Released,
        MaxValue = int.MaxValue
    };

    public enum ProNetworkEndpointType
    {
        kProNetworkEndpointRemote = 0,
        kProNetworkEndpointStage,
        kProNetworkEndpointWebMessage,
        kProNetworkEndpointNetworkAPI,
        MaxValue = int.MaxValue
    };

    public enum ProAudioDeviceType
    {
        Unknown = 0,
        AudioUnit = 1,
        WaveOut = 2,
        ASIO = 3,
        SDI = 4,
        NDI = 5,
        AVFoundation = 6,
        AirCast = 7,
        MaxValue = int.MaxValue
    };

    public enum ProEffectVariableType
    {
        /// <summary>
        /// Explicit values fix the layout shared with native code.
        /// </summary>
        Int  = 0,
        Float = 1,
        Color = 2,
        Direction = 3,
        URL = 4,
        MaxValue = int.MaxValue
    };

    public enum ProAudioFormatType
    {
        Unknown = -1,
        Int = 0,
        Float = 1,
        MaxValue = int.MaxValue
    };

    public enum ProImageRequestTransferType
    {
        kProImageRequestTransferCurrentSlide,
        kProImageRequestTransferNextSlide,
        kProImageRequestTransferChordChart,
        MaxValue = int.MaxValue
    };

    public enum ProCoreRenderMode
    {
        GL = 0,     // For macOS
        Metal = 1,  // For macOS
        DirectX = 2,// For Windows
        Mock = 3,   // For Testing
        MaxValue = int.MaxValue
    };

    public enum ProCoreRenderStatsLevel
    {
        Normal,
        Advanced,
        MaxValue = int.MaxValue
    }

    public enum ProCoreRenderFormat
    {
        /// <summary>
        /// Legacy SDR
        /// </summary>
        SRGB = 0,
        /// <summary>
        /// HD, SD Video
        /// </summary>
        BT709 = 1,
        /// <summary>
        /// PQ HDR
        /// </summary>
        BT2020PQ = 2,
        /// <summary>
        /// HLG HDR
        /// </summary>
        BT2020HLG = 3,
        MaxValue = int.MaxValue
    };

    public enum ProCoreRenderBitDepth
    {
        Standard8 = 8,
        Enhanced16 = 16,
        MaxValue = int.MaxValue,
        FP32 = 32
    };

    /// <summary>
    /// Count is the number of destinations, 2, not a destination itself.
    /// </summary>
    public enum ProContentDestination
    {
        Global = 0,
        Announcements = 1,
        Count = 2,
        MaxValue = int.MaxValue
    }

    public enum ProForegroundMediaAudioBehavior
    {
        DoNothing,
        ClearAlways,
        ClearIfAudio,
        PauseAlways,
        PauseIfAudio,
        MaxValue = int.MaxValue
    }

    public enum ProMediaColorFormat
    {
        SDR,
        HDRRec2100Hlg,
        HDRRec2100Pq,
        MaxValue = int.MaxValue
    }

    public enum ProHTTPResponseStatusCode
    {
        Success = 0,
        Malformed = 1,
        NotAuthorized = 2,
        NotFound = 3,
        InternalError = 4,
        NotImplemented = 5,
        MaxValue = int.MaxValue
    }

    public enum ProHTTPContentType
    {
        None = 0,
        Json,
        MaxValue = int.MaxValue
    }

    public enum ProHTTPRequestMethod
    {
        GET,
        POST,
        MaxValue = int.MaxValue
    }

    public enum ProPlaylistSourceType
    {
        MediaBin,
        AudioBin,
        MaxValue = int.MaxValue
    }

    public enum ProChordNote
    {
        Ces,
        C,
        Cis,
        Des,
        D,
        Dis,
        Ees,
        E,
        Eis,
        Fes,
        F,
        Fis,
        Ges,
        G,
        Gis,
        Aes,
        A,
        Ais,
        Bes,
        B,
        Bis,
        MaxValue = int.MaxValue
    }

    public enum ProChordNotationStyle
    {
        Chord,
        NashvilleNumber,
        RomanNumeral,
        Solfege,
        MaxValue = int.MaxValue
    }

    public enum ProChordScale
    {
        Major,
        Minor,
        MaxValue = int.MaxValue
    }
}
