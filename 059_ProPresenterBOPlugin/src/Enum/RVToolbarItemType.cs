using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Plugin.Enum
{
    /// <summary>
    /// Numeric values are explicit and serialized, so existing numbers must not change; add new
    /// items at the end.
    /// </summary>
    [DataContract]
    public enum RVToolbarItemType
    {
        #region - Not an Item -
        /// <summary>
        /// The NotAnItem
        /// </summary>
        [EnumMember]
        NotAnItem = 0,
        #endregion

        #region - CLEAR.JPG -
        /// <summary>
        ///  ClearAll
        /// </summary>
        [EnumMember]
        ClearAll = 1,
        /// <summary>
        ///  ClearSlide
        /// </summary>
        [EnumMember]
        ClearSlide = 2,
        /// <summary>
        /// ClearBackground
        /// </summary>
        [EnumMember]
        ClearBackground = 3,
        /// <summary>
        /// ClearProps
        /// </summary>
        [EnumMember]
        ClearProps = 4,
        /// <summary>
        /// ClearAudio
        /// </summary>
        [EnumMember]
        ClearAudio = 5,
        /// <summary>
        ///  GoToLogo
        /// </summary>
        [EnumMember]
        GoToLogo = 6,
        #endregion

        #region - Others -

        /// <summary>
        /// AddNewPresentation
        /// </summary>
        [EnumMember]
        AddNewPresentation = 7,

        /// <summary>
        /// SwitchView
        /// </summary>
        [EnumMember]
        SwitchView = 8,

        /// <summary>
        /// SwitchBackgroundBin
        /// </summary>
        [EnumMember]
        SwitchBackgroundBin = 9,

        /// <summary>
        /// SwitchAudioBin
        /// </summary>
        [EnumMember]
        SwitchAudioBin = 10,
        
        /// <summary>
        /// SwitchProps
        /// </summary>
        [EnumMember]
        SwitchProps = 11,

        /// <summary>
        /// SwitchMask
        /// </summary>
        [EnumMember]
        SwitchMask = 12,

        /// <summary>
        /// SwitchPCOLive
        /// </summary>
        [EnumMember]
        SwitchPCOLive = 13,

        /// <summary>
        /// SwitchMessages
        /// </summary>
        [EnumMember]
        SwitchMessages = 14,

        /// <summary>
        /// SwitchTimers
        /// </summary>
        [EnumMember]
        SwitchTimers = 15,

        /// <summary>
        /// SwitchLiveVideo
        /// </summary>
        [EnumMember]
        SwitchLiveVideo = 16,

        /// <summary>
        /// OpenDVDPlayer
        /// </summary>
        [EnumMember]
        OpenDVDPlayer = 17,

        /// <summary>
        /// OpenMediaBrowser
        /// </summary>
        [EnumMember]
        OpenMediaBrowser = 18,

        /// <summary>
        /// SwitchBibles
        /// </summary>
        [EnumMember]
        SwitchBibles = 19,

        /// <summary>
        /// SwitchResources
        /// </summary>
        [EnumMember]
        SwitchResources = 20,

        /// <summary>
        /// SwitchWebBrowser
        /// </summary>
        [EnumMember]
        SwitchWebBrowser = 21,

        /// <summary>
        /// SwitchDownloadManager
        /// </summary>
        [EnumMember]
        SwitchDownloadManager = 22,

        /// <summary>
        /// Templates
        /// </summary>
        [EnumMember]
        Templates = 23,

        /// <summary>
        /// ShowOutput
        /// </summary>
        [EnumMember]
        ShowOutput = 24,

        /// <summary>
        /// Volume
        /// </summary>
        [EnumMember]
        Volume = 25,

        /// <summary>
        /// the ToolbarSpace
        /// </summary>
        [EnumMember]
        Space = 26,

        /// <summary>
        /// the ToolbarSeparator
        /// </summary>
        [EnumMember]
        Separator = 27,

        /// <summary>
        /// the OpenStageDisplayMessage
        /// </summary>
        [EnumMember]
        OpenStageDisplayMessage = 28,

        /// <summary>
        /// the SwitchOnlineStore
        /// </summary>
        [EnumMember]
        SwitchOnlineStore = 29,

        /// <summary>
        /// the SwitchOnlineSongSelect
        /// </summary>
        [EnumMember]
        SwitchOnlineSongSelect = 30,

        /// <summary>
        /// the Toolbar FlexiSpace
        /// </summary>
        [EnumMember]
        FlexiSpace = 31,

        /// <summary>
        /// the SocialMedia
        /// </summary>
        [EnumMember]
        SocialMedia = 32,
        
        /// <summary>
        /// the SwitchReflow
        /// </summary>
        [EnumMember]
        SwitchReflowEditor = 33,

        /// <summary>
        /// the SwitchFormatBar
        /// </summary>
        [EnumMember]
        SwitchFormatBar = 34,

        /// <summary>
        /// the SwitchCustomizeToolbar window
        /// </summary>
        [EnumMember]
        SwitchCustomizeToolbar = 35,

        /// <summary>
        /// the SwitchiPhone
        /// </summary>
        [EnumMember]
        SwitchiPhone = 36,

        /// <summary>
        /// the OpenScheduler
        /// </summary>
        [EnumMember]
        OpenScheduler = 37,

        /// <summary>
        /// the Telestrator
        /// </summary>
        [EnumMember]
        Telestrator = 38,

        #endregion
        [EnumMember] Setlist = 39,
        [EnumMember] Clock = 40,
        [EnumMember] ToggleLook = 41,
    }
}
