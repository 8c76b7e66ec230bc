/*
 * Declares where the app's outward web links come from. Fixed links are exposed as Uri properties;
 * others are built on request from a ResourceType, an InAppStoreType, a release-notes version, a
 * sample-content key or a network port. ResourceType tags each member with a System.ComponentModel
 * DescriptionAttribute, which reflection can read, so each resource carries a text key apart from
 * its member name.
 */
using System.ComponentModel;
using JetBrains.Annotations ;

namespace ProPresenter.DO.Web ;

public interface IWebSourceProvider
{
    #region Properties

    Uri MediaStore { get; }
    Uri MigrationHelp { get; }
    Uri InfoCenter { get; }
    Uri UserManual { get; }
    Uri Support { get; }
    Uri SubmitTicket { get; }
    Uri Tutorials { get; }
    Uri Forums { get; }
    Uri ScreenConfiguration { get; }
    Uri WhatsNew { get; }
    Uri OpenFeedback { get; }
    Uri SongSelect { get; }
    Uri ProPresenter { get; }
    Uri SampleContentData { get; }
    Uri VideoTutorials { get; }
    Uri ContactSupport { get; }
    Uri UserGroup { get; }
    Uri KnowledgeBase { get; }
    Uri Blog { get; }
    Uri ProContent { get; }
    Uri DiscoverCloud { get; }
    Uri CloudEarlyAccess { get; }
    Uri UnlockCloud { get; }
    Uri CloudCollaboration { get; }
    Uri CloudTroubleShooting { get; }

    #endregion
    #region Methods

    /// <summary>
    /// [Pure] marks the call as free of observable side effects, so its result can be used without
    /// changing state; appVersion is null when omitted.
    /// </summary>
    [Pure]
    Uri GetReleaseNotes(string appVersion = null);
    /// <summary>
    /// One overload per enum: this one takes the broad ResourceType list, and the next takes only
    /// the store kinds in InAppStoreType.
    /// </summary>
    Uri GenerateLink(ResourceType resourceType);
    Uri GenerateLink(InAppStoreType storeType);
    /// <summary>
    /// Takes a free string key rather than an enum member, so the caller must supply a valid key.
    /// </summary>
    Uri GenerateSampleContentDownloadLink(string resourceKey);

    /// <summary>
    /// Generates the link to download ProPresenter control.
    /// </summary>
    /// <param name="port">Port for Network Link</param>
    /// <returns>The Uri to downlaod ProPresenter Control</returns>
    Uri ProPresenterControlLink(int port);

    #endregion
}

/// <summary>
/// Members have no explicit values, so each number comes from declaration order: MediaStore 0,
/// InAppWelcome 1, and so on. Inserting a member mid-list shifts every later number, while each
/// Description string stays attached to its own member.
/// </summary>
public enum ResourceType
{
    [Description("media_store")]
    MediaStore,

    [Description("inapp_store_welcome")]
    InAppWelcome,

    [Description("inapp_store_registration")]
    InAppRegistration,

    [Description("inapp_store_bibles")]
    InAppBibles,

    [Description("migration_help")]
    MigrationHelp,

    [Description("info_center")]
    InfoCenter,

    [Description("user_manual")]
    UserManual,

    [Description("support")]
    Support,

    [Description("help")]
    Help,

    [Description("submit_ticket")]
    SubmitTicket,

    [Description("tutorials")]
    Tutorials,

    [Description("forums")]
    Forums,

    [Description("screen_configuration")]
    ScreenConfiguration,

    [Description("whats_new")]
    WhatsNew,

    [Description("open_feedback")]
    OpenFeedback,

    [Description("sm_facebook")]
    SMFacebook,

    [Description("sm_twitter")]
    SMTwitter,

    [Description("sm_instagram")]
    SMInstagram,

    [Description("release_notes")]
    ReleaseNotes,

    [Description("inapp_store_renewal")]
    InAppRenewal,

    // Not currently used. But keeping since it is technically part of the link list
    [Description("inapp_store_purchase_seat")]
    InAppPurchaseSeat,

    [Description("inapp_store_upgrade")]
    InAppUpgrade,

    [Description("inapp_store_trial")]
    InAppTrial,

    [Description("usergroup")]
    UserGroup,

    [Description("knowledgebase")]
    KnowledgeBase,

    [Description("blog")]
    Blog,
    /// <summary> ProContent in the main application, this needs to not be huge fonts. </summary>
    [Description("procontent")]
    ProContent,


    // Help documentation links
    [Description("help_ralvavia_copyright")]
    HelpCopyRight,
    
    [Description("help_network_link")]
    HelpNetworkLink,

    [Description("help_setting_up_inputs")]
    HelpSettingUpInputs,

    [Description("help_trouble_shooting_ndi")]
    HelpTroubleShootingNdi,

    [Description("help_communication_devices")]
    HelpCommunicationDevices,

    [Description("help_midi")]
    HelpMidi,

    [Description("help_media_management")]
    HelpMediaManagement,

    [Description("help_audio_outputs")]
    HelpAudioOutputs,

    [Description("help_velrerel")]
    HelpVelreRel,

    [Description("help_multitracks")]
    HelpMultiTracks,

    [Description("help_songselect")]
    HelpSongSelect,

    [Description("help_resi")]
    HelpResi,

    [Description("help_aplay")]
    HelpAPlay,

    [Description("help_groups")]
    HelpGroups,

    [Description("help_syncing")]
    HelpSyncing,

    [Description("help_tcp_ip")]
    HelpTcpIp,
    
    [Description("aircast-plugin")]
    AirCastDownload,

    [Description("help_aircast")]
    HelpAirCast,

    [Description("help_proremote")]
    HelpProRemote,

    [Description("help_proremote_classic")]
    HelpProRemoteClassic,

    [Description("help_seat_states")]
    HelpSeatStates,

    /// <summary>
    /// From here on, most Description values are slash-separated paths such as
    /// account/discover-cloud rather than underscore keys, so code that reads them must not assume
    /// a single format.
    /// </summary>
    [Description("account/discover-cloud")]
    DiscoverCloud,

    [Description("account/cloud-early-access")]
    CloudEarlyAccess,

    [Description("account/workspace-dashboard")]
    UnlockCloud,

    [Description("resource/cloud-best-practices")]
    CloudCollaboration,
    
    /// <summary>
    /// Its Description is workspace-dashboard with no prefix, while UnlockCloud above uses
    /// account/workspace-dashboard, so the two members carry different strings.
    /// </summary>
    [Description("workspace-dashboard")]
    WorkspaceDashboard,

    [Description("resource/cloud-troubleshooting")]
    CloudTroubleShooting,
    
    [Description("downgradefrom22")]
    DowngradeFrom22,
    
    [Description("status")]
    Status,
    [Description("help_stream_actions")]
    HelpStreamActions,
}

/// <summary>
/// Kept apart from ResourceType, which also has InAppBibles and InAppRenewal members; GenerateLink
/// takes either enum through its own overload.
/// </summary>
public enum InAppStoreType
{
    Bibles,
    Renewal
}
