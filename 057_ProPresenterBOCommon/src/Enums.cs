namespace ProPresenter.BO.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Callback that takes an int mask.
    /// </summary>
    public delegate void DeviceVolumeAction(int aMask);

    /// <summary>
    /// Enum for dock/undock
    /// </summary>
    public enum DockValue
    {
        Dock = 0,
        UnDock = 1
    }

    /// <summary>
    /// Enum for determining transition direction.
    /// </summary>
    public enum EffectDirection
    {
        None,    //No direction
        Right,   //To right direction
        Left,    //Left direction
        Up,      //Up direction
        Down,    //Down direction
        TRight,  //Top right
        TLeft,   //Top left
        BRight,  //Bottom right
        BLeft,   //Bottom left
        Center   //From center
    };

    public enum EffectTarget
    {
        Full,
        Unique,
        FullGlobal,
        UniqueGlobal,
        All,
        DataIn,
        Image,
        // Targets the transition picker and its image converter use.
        AudioLayer,
        BackgroundLayer,
        BACKGROUND,
        FOREGROUND,
        BACKGROUND_GREEN,
        FOREGROUND_GREEN,
        VideoFilm,
        masks,
        mediabin,
    }


    public enum EffectType
    {
        /// <summary>
        /// Values are not in sequence: Cut is 10 and Dissolve is 0, so numbering goes on from
        /// Dissolve (Cube 1 to Swap 4). Keep these numbers as they are if they are stored anywhere.
        /// </summary>
        None = -1,

        /*
         * Slide transitions: they work when user switch sides
         */
        Cut = 10,
        Dissolve = 0,   //Dissolve of the outgoing slide into the incoming
        Cube,           //Rotating cube. Images appears from onde side of the cube to the other.
        Flip,           //Toggle between the two sides.
        Door,           //Simulates a revolving door.
        Swap,           //The sildes change with a push movement.
        /// <summary>
        /// Ripple is set to 6 on purpose, so 5 is unused and FadeBlack and Iris follow as 7 and 8.
        /// </summary>
        Ripple = 6,     //The image change in a water ripple movement.
        FadeBlack,      //The current sildes fade to the black then new slide come from the black.
        Iris,           //Funny change at slide turn, the slide becomes smaller until the show is done.
        Curtain,        //The current slide opens like a curtain onto the new one.

		/*
         * Background Video, Image and PresentationSlide transitions: they work during running mode
         */
		HeatSignature = 51, //Standard Quartz filter
		BrightnessHueSaturation = 52, //Standard Quartz filter
		ColorFilter = 53, //Standard Quartz filter
		ImageBlur = 54, //Standard Quartz filter
		EdgeBlur = 55,
		ColorInvert = 56,
		Sepia = 57,
		GrayInvert = 58,

        /*
         * Element animations: they effect when elements enter/leave into/from the slide
         */
        FlyInTL = 91, //Fly In at Top-Left
        /// <summary>
        /// The fly-in, zoom-in and wipe values run on from 91 without gaps (WipeBR is 117).
        /// MoveInTL then starts again at 120.
        /// </summary>
        FlyInTC, //Fly In at Top-Center
        FlyInTR,//Fly In at Top-Right
        FlyInCL,//Fly In at Center-Left
        FlyInM,//Fly In at Middle
        FlyInCR,//Fly In at Center-Right
        FlyInBL,//Fly In at Bottom-Left
        FlyInBC,//Fly In at Bottom-Center
        FlyInBR,//Fly In at Bottom-Right

        ZoomIn,  //Zoom In from middle of the element
        ZoomInTL,//Zoom In from Top-Left
        ZoomInTC,//Zoom In from Top-Center
        ZoomInTR,//Zoom In from Top-Right
        ZoomInCL,//Zoom In from Center-Left
        ZoomInM, //Zoom In from Middle
        ZoomInCR,//Zoom In from Center-Right
        ZoomInBL,//Zoom In from Bottom-Left
        ZoomInBC,//Zoom In from Bottom-Center
        ZoomInBR,//Zoom In from Bottom-Right

        WipeTL,//Wipe at Top-Left
        WipeTC,//Wipe at Top-Center
        WipeTR,//Wipe at Top-Right
        WipeML,//Wipe at Middle-Left
        WipeMR,//Wipe at Middle-Right
        WipeBL,//Wipe at Bottom-Left
        WipeBC,//Wipe at Bottom-Center
        WipeBR,//Wipe at Bottom-Right

        MoveInTL = 120,//Move In from Top-Left
        MoveInTC,//Move In from Top-Center
        MoveInTR,//Move In from Top-Right
        MoveInML,//Move In from Middle-Left
        MoveInMR,//Move In from Middle-Right
        MoveInBL,//Move In from Bottom-Left
        MoveInBC,//Move In from Bottom-Center
        MoveInBR,//Move In from Bottom-Right

        /// <summary>
        /// ZoomMotion through PushU continue from MoveInBR as 128 to 133, then RevealTL starts at
        /// 140.
        /// </summary>
        ZoomMotion,
        NormalMotion,
        PushL,
        PushR,
        PushD,
        PushU,
        RevealTL = 140,
        RevealTC,
        RevealTR,
        RevealML,
        RevealMR,
        RevealBL,
        RevealBC,
        RevealBR,
        // Names the rendering engine uses (transition choices, fly-ins, wipes, media effects); they follow RevealBR.
        ColorCorrector,
        BlurEdge,
        RedactMask,
        Bottom_Left_To_Top_Right_Fly_In,
        Bottom_Right_To_Top_Left_Fly_In,
        Bottom_To_Top_Fly_In,
        Bottom_To_Top_Message_In,
        ClockWipeCenter,
        ClockWipeDown,
        ClockWipeLeft,
        ClockWipeLeftDown,
        ClockWipeLeftUp,
        ClockWipeRight,
        ClockWipeRightDown,
        ClockWipeRightUp,
        ClockWipeUp,
        Corner_To_Middle_Fly_In,
        Default,
        Extended,
        Fade,
        Flip_In,
        FlyInTransitionBottomLeft,
        FlyInTransitionBottomRight,
        FlyInTransitionDown,
        FlyInTransitionLeft,
        FlyInTransitionRight,
        FlyInTransitionTopLeft,
        FlyInTransitionTopRight,
        FlyInTransitionUp,
        FlyOutTransitionBottomLeft,
        FlyOutTransitionBottomRight,
        FlyOutTransitionCenter,
        FlyOutTransitionDown,
        FlyOutTransitionLeft,
        FlyOutTransitionRight,
        FlyOutTransitionTopLeft,
        FlyOutTransitionTopRight,
        FlyOutTransitionUp,
        Left_To_Right_Fly_In,
        Left_To_Right_Fly_In_From_Middle,
        Message_Fly_In_From_Middle,
        Messages_Fly_In_With_Cascade,
        Middle_To_Corners_Fly_In,
        Middle_To_Sides_Fly_In,
        ModT1,
        ModernShade,
        PageCurl,
        Picture_Lift,
        Right_To_Left_Fly_In_From_Middle,
        Side_To_Side_Messages_Fly_In,
        Unspecified,
        WipeCenter,
        WipeLeftDown,
        WipeLeftUp,
        WipeRightDown,
        WipeRightUp,
        // Names the transition picker and the effect converters of the UI tools use.
        BasicInnerShadow, BasicInnerShadow3DSmall, BasicInnerShadowLight, BasicInnerShadowNoOverlap,
        BasicInnerShadowPerspective, BasicOuterShadow, BasicOuterShadowLight, BasicOuterShadowNoOverlap,
        BasicOuterShadowPerspective, Center, Clock, FLY_IN_BOTTOM, FLY_IN_BOTTOM_LEFT, FLY_IN_BOTTOM_RIGHT,
        FLY_IN_LEFT, FLY_IN_RIGHT, FLY_IN_TOP, FLY_IN_TOP_LEFT, FLY_IN_TOP_RIGHT, HorizontalReflection,
        InnerShadow3D, InnerShadow3DExtraSmall, InnerShadow3DHalo, InnerShadow3DLarge, InnerShadow3DSmall,
        InnerShadow3DSmallBevel, InnerShadow3DSmallOffset, InnerShadowBackdropLight,
        InnerShadowLargeAllAround, InnerShadowLargeBottomOnly, InnerShadowLight, Innerglow, IrisRect,
        MOVE_IN_BOTTOM, MOVE_IN_BOTTOM_LEFT, MOVE_IN_LEFT, MOVE_IN_RIGHT, MOVE_IN_TOP, MOVE_IN_TOP_LEFT,
        MOVE_IN_TOP_RIGHT, OuterShadowBackdropLight, OuterShadowLargeAllAround, OuterShadowLargeBottomOnly,
        OuterShadowLight, Outerglow, PUSH_LEFT, PUSH_RIGHT, PUSH_SPLIT, Padlock, Push, REVEAL_BOTTOM,
        REVEAL_BOTTOM_LEFT, REVEAL_LEFT, REVEAL_RIGHT, REVEAL_TOP, REVEAL_TOP_LEFT, REVEAL_TOP_RIGHT, Reveal,
        ReverseWipe, Split, VerticalReflection, WIPE_DOWN, WIPE_LEFT, WIPE_LEFT_DOWN, WIPE_LEFT_UP,
        WIPE_RIGHT, WIPE_RIGHT_DOWN, WIPE_RIGHT_UP, ZOOM_IN_BOTTOM, ZOOM_IN_BOTTOM_LEFT, ZOOM_IN_BOTTOM_RIGHT,
        ZOOM_IN_LEFT, ZOOM_IN_RIGHT, ZOOM_IN_TOP, ZOOM_IN_TOP_LEFT, ZOOM_IN_TOP_RIGHT,
        // Directional groups: the picker finds a group's member for a direction by an offset from
        // its Left member (UpdateDirectionInfo), so each group keeps this order without gaps.
        WipeUpRight, WipeUpLeft, WipeDown, WipeLeft, WipeCross, WipeRight, WipeDownRight, WipeUp,
        WipeDownLeft,
        SplitUpRight, SplitUpLeft, SplitDown, SplitLeft, SplitV, SplitRight, SplitDownRight, SplitUp,
        SplitDownLeft,
        ReverseWipeUpRight, ReverseWipeUpLeft, ReverseWipeDown, ReverseWipeLeft, ReverseWipeRight,
        ReverseWipeDownRight, ReverseWipeUp, ReverseWipeDownLeft,
        RevealUpRight, RevealUpLeft, RevealDown, RevealLeft, RevealRight, RevealDownRight, RevealUp,
        RevealDownLeft,
        PadlockUpRight, PadlockUpLeft, PadlockDown, PadlockLeft, PadlockRight, PadlockDownRight, PadlockUp,
        PadlockDownLeft,
        DiagonalIrisOut, DiagonalIrisIn, StarIrisIn, StarIrisOut,
    }

    public interface IRVClone
    {
        object Clone();
    }

    /// <summary>
    /// Abstract representation of the Session
    /// </summary>
    public interface IRVSession : System.Security.Principal.IPrincipal
    {
        ProPresenter.BO.Common.Preferences.RVPreferences ProPreferences
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the Type of the session
        /// </summary>
        RVSessionType Type { get;}

        /// <summary>
        /// Gets the window handle to the main window.
        /// </summary>
        IntPtr MainWindowHandle {get;}

        /// <summary>
        /// Gets or sets the main window.
        /// </summary>
        System.Windows.Window MainWindow { get; set; }

        /// <summary>
        /// Gets or sets the main dispatcher.
        /// </summary>
        System.Windows.Threading.Dispatcher MainDispatcher { get; set; }

        /// <summary>
        /// Gets the open windows
        /// </summary>
        RVObservableCollection<ActiveWindows> OpenWindows { get; }

        /// <summary>
        /// Gets or sets the power point application.
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.Application PowerPointApplication { get; set; }

        /// <summary>
        /// sets/get first launch flag
        /// </summary>
        bool IsFirstLaunch { get; set; }

        void Close();
    }

    public enum InfoFileOptions
    {
        /// <summary>
        /// No any action. {default}
        /// </summary>
        FileOption_Nothing = 0,
        /// <summary>
        /// File adding function will add files that are located in sub-folder  of main folder as well.
        /// </summary>
        FileOption_Recursive = 1,

        /// <summary>
        /// Will Close all documents when adding/updating a library will be performed.
        /// </summary>
        FileOption_CloseAll = 2,
        /// <summary>
        /// These are bit values, but FileOption_Max is 4, not the combined value 3, and the enum
        /// has no Flags attribute.
        /// </summary>
        FileOption_Max = 4
    }

    public enum InfoOptions
    {
        /// <summary>
        /// Option to show the provided information to user
        /// </summary>
        ShowInInform,
        /// <summary>
        /// The type of the object to support
        /// </summary>
        Support,
        /// <summary>
        /// Option to show the provided supported object information
        /// </summary>
        ShowInSupported,
        /// <summary>
        /// Shows as knows it must be hested
        /// </summary>
        TypeOfValue
    };

    /// <summary>
    /// Enum for determinig bullet type.
    /// </summary>
    public enum RVBulletType
    {
        NONE            = 0,
        /// <summary>
        /// Each non-zero value is the Unicode code point of the bullet character, so casting it to
        /// char gives the glyph.
        /// </summary>
        NORMAL_ROUND    = 0x25CF,  //Normal solid round bullet
        TINY_ROUND      = 0x2022,  //Appropriate for font sizes of 32 points or more
        DASH            = 0x2500,  //Dash bullet
        SQUARE          = 0x25A0,  //Square bullet
        DECIMAL         = 0x0031   //Numbered paragraphs start with the digit one
    }

    [DataContract]
    public enum RVCCLIDisplayPosition
    {
        [EnumMember]
        FirstSlide = 0,
        [EnumMember]
        FirstAndLastSlide,
        [EnumMember]
        LastSlide,
        [EnumMember]
        AllSlides
    }

    /// <summary>
    /// Represents the effect that represent what should the cursor do when user is dragging an item from within Proppresenter.
    /// </summary>
    public enum RVDragDropEffectType
    {
        /// <summary>
        /// weird behavior on windows vista
        /// </summary>
        Simple,

        /// <summary>
        /// Maintains the custom cursor throughout the application
        /// </summary>
        CustomCursor,

        /// <summary>
        /// within 1 application
        /// </summary>
        Adorner,

        /// <summary>
        /// within multiple apps (drag Presentations from MainWindow to LiveScreen Window)
        /// </summary>
        AdornerAcrossWindow
    }

    public enum RVFilterType
    {
        /// <summary>
        /// The values are single bits, so they can be combined, even though there is no Flags
        /// attribute.
        /// </summary>
        Images = 0x1,
        Video = 0x2,
        Audio = 0x4,
        Media = 0x8,
        AllFiles =  0x10,
        PDF = 0x20,
        VideoImage = 0x40,
        TextFiles = 0x80
    }

    [DataContract]
    public enum RVFrequencyOptions
    {
        [EnumMember]
        ManualOnly,
        [EnumMember]
        AtInterval,
        [EnumMember]
        Automatic,
    }

    /// <summary>
    /// Kerning Type
    /// </summary>
    public enum RVKerningType
    {
        Default,
        VeryLoose,
        Loosen,
        Tighten,
        VeryTight,
        Custom
    }

    [DataContract]
    public enum RVMasterSlaveMode
    {
        [EnumMember]
        Master,
        [EnumMember]
        Slave,
        [EnumMember]
        StandAlone
    }

    /// <summary>
    /// Tells type of media.
    /// </summary>
    [DataContract]
    public enum RVMediaType
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        Image = 1,
        [EnumMember]
        Audio = 1 << 1,
        [EnumMember]
        Video = 1 << 2,
        /// <summary>
        /// AudioVideo is 6, which equals Audio | Video (2 | 4), though the enum has no Flags
        /// attribute.
        /// </summary>
        [EnumMember]
        AudioVideo = 6
    }

    [DataContract]
    public enum RVMultiScreenLayout
    {
        [EnumMember]
        DualHead2Go,//2 screen mode
        [EnumMember]
        TripleHead2Go//3 screen mode
    }

    [Flags]
    [DataContract]
    public enum RVMultiScreenPosition
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Left = 1,
        [EnumMember]
        Center = 1 << 1,
        [EnumMember]
        Right = 1 << 2,
        /// <summary>
        /// All is 7, the three single positions combined.
        /// </summary>
        [EnumMember]
        All = Left | Center | Right
    }

    public enum RVPresentationDestination
    {
        Library,
        SelectedPlaylist,
        NewPlaylist
    }

    [DataContract]
    public enum RVProPresenterVisualDimensions
    {
        [EnumMember]
        FirstColumnWidth,
        [EnumMember]
        SecondAndThirdColumnWidth,
        [EnumMember]
        SecondColumnWidth,
        [EnumMember]
        AudioBinWidth,
        [EnumMember]
        VideoSectionHeight,
        [EnumMember]
        LibraryHeight,
        [EnumMember]
        PlaylistHeight,
        [EnumMember]
        SlideEditorHeight,
        [EnumMember]
        MediaBinHeight
    }

    /// <summary>
    /// Possible scaling behavior.
    /// </summary>
    public enum RVScaleBehavior 
    {
        /// <summary>
        /// For ScaleToFit and ScaleToFill the comments give the matching WPF Stretch values.
        /// </summary>
        ScaleToFit,  //uniform scaling , no cropping || Corresponds to Stretch.Uniform in WPF
        ScaleToFill, //uniform scaling , cropping    || Corresponds to Stretch.UniformToFill
        CustomFit, //non-uniform scaling , no cropping Maintains aspect ratio of page.
        StretchToFill, //non-uniform scaling , no cropping Does not maintain aspect ratio of page.
        // Modes of the rendering engine and the media cues.
        None,
        Fill,
        FillRect,
        ActualScale,
        AdjustToFill,
        HighQualityScale,
        ScaleToZero,
        ScaleByMediaDescription,
        // Modes the media preview and player of the UI tools use.
        ASPECT_FILL,
        ASPECT_FIT,
        SCALE_TO_FILL,
        CenterFit,
        StretchToFit,
    };

    [DataContract]
    public enum VallaVelPosition
    {
        [EnumMember]
        TopLeft,
        [EnumMember]
        TopCenter,
        [EnumMember]
        TopRight,
        [EnumMember]
        MidLeft,
        [EnumMember]
        MidCenter,
        [EnumMember]
        MidRight,
        [EnumMember]
        BottomLeft,
        [EnumMember]
        BottomCenter,
        [EnumMember]
        BottomRight
    }

    [DataContract]
    public enum RVServerSyncMode
    {
        [EnumMember]
        None,
        /// <summary>
        /// The comments on these two values name the opposite direction to their names.
        /// </summary>
        [EnumMember]
        UpdateClient,   //Client updates server  
        [EnumMember]
        UpdateServer,   //Server updates client
        [EnumMember]
        UpdateBoth      //Both update each other
    }
    public enum RVSessionType
    {
        /// <summary>
        /// This is the only session type.
        /// </summary>
        Windows = 0
    }

    /// <summary>
    /// For most video/image transitions the action is defined as a slide property 
    /// regardless of whether the slide contains animations.  Intent is to achieve
    /// one build for each 'action' encountered, then the slide transitions.
    /// </summary>
    public enum RVSlideBuildAction
    {
        RVWithSlideAction = 0,          // build animations occur WithSlide
        RVMouseClickAction,             // build animations occur on action occurence
        RVWithBuildAction,              // build animations occur with the previous build
        RVAfterBuildAction              // build animations occur after the previous build
    }

    /// <summary>
    /// Values that represent the state of timer -
    /// <see cref="RVState.Paused"/> SW is paused / running
    /// <see cref="RVState.Stopped"/> SW is stopped
    /// <see cref="RVState.Running"/> SW is running
    /// </summary>
    public enum RVState
    {
        /// <summary>
        /// Stopped is 0, so a default RVState reads as Stopped.
        /// </summary>
        Stopped,
        Running,
        Paused
    }

    [DataContract]
    public enum RVTimelineMeasureUnit
    {
        /// <summary>
        /// Timeline scale set to seconds
        /// </summary>
        [EnumMember]
        Seconds,
        /// <summary>
        /// Timeline scale set to minutes
        /// </summary>
        [EnumMember]
        Minutes,
        /// <summary>
        /// Timeline scale set to hours
        /// </summary>
        [EnumMember]
        Hour
    }

    [DataContract]
    public enum RVUpdateMode
    {
        [EnumMember]
        Auto,
        [EnumMember]
        Manual
    }

    [DataContract]
    public enum RVUserDataOptions
    {
        [EnumMember]
        ForAllUsers,
        [EnumMember]
        OnlyThisUser,
        [EnumMember]
        CustomPath
    }

    /// <summary>
    /// Specifies the stream kind
    /// </summary>
    public enum StreamKind
    {
        /// <summary>
        /// General stream 
        /// </summary>
        General,
        /// <summary>
        /// Video stream
        /// </summary>
        Video,
        /// <summary>
        /// Audio stream
        /// </summary>
        Audio,
        /// <summary>
        /// Text stream
        /// </summary>
        Text,
        /// <summary>
        /// Chapter stream
        /// </summary>
        Chapters,
        /// <summary>
        /// Image stream 
        /// </summary>
        Image
    }

    public enum TelestratorToolType
    {
        /// <summary>
        /// Mouse behaves normally.
        /// </summary>
        None = 0,
        /// <summary>
        /// Pen tool.
        /// </summary>
        Pen = 1,
        /// <summary>
        /// Circle.
        /// </summary>
        Circle = 2,
        /// <summary>
        /// Spot.
        /// </summary>
        Spot = 3,
        /// <summary>
        /// Laser.
        /// </summary>
        Laser = 4,
        /// <summary>
        /// Max tools count.
        /// </summary>
        Max = 5
    }

    [DataContract]
    public enum TextRevealType
    {
        [EnumMember]
        None,//no reveal type default option
        [EnumMember]
        BulletList,
        [EnumMember]
        FillInTheBlank,
        [EnumMember]
        ByTextElement
    }
}
