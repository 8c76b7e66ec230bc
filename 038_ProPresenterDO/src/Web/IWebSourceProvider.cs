using System;
using System.ComponentModel;

namespace ProPresenter.DO.Web;

/// <summary>
/// Members take implicit values from 0 in declaration order, so inserting or reordering one shifts
/// the later values.
/// </summary>
public enum ResourceType
{
	/// <summary>
	/// Each Description string is set by hand and does not always follow the member name, e.g.
	/// AirCastDownload is "aircast-plugin".
	/// </summary>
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
	[Description("procontent")]
	ProContent,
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
	/// From here some Description values are slash-separated paths instead of underscore names.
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
	/// WorkspaceDashboard and UnlockCloud share "workspace-dashboard"; UnlockCloud adds an
	/// "account/" prefix.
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
	[Description("downgrade575")]
	Downgrade575
}

/// <summary>
/// Bibles and Renewal also appear as the ResourceType members InAppBibles and InAppRenewal.
/// </summary>
#if IN_APP_STORE_TYPE_HERE // the same enum stands in InAppStoreType.cs, which is built
public enum InAppStoreType
{
	Bibles,
	Renewal,
	Employee,
	PurchaseSeat,
}
#endif

public interface IWebSourceProvider
{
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

	/// <summary>
	/// appVersion is optional and defaults to null.
	/// </summary>
	Uri GetReleaseNotes(string? appVersion = null);
	Uri GenerateLink(ResourceType resourceType);
	/// <summary>
	/// Two GenerateLink overloads: one takes a ResourceType, the other an InAppStoreType.
	/// </summary>
	Uri GenerateLink(InAppStoreType storeType);
	Uri GenerateSampleContentDownloadLink(string resourceKey);
	Uri ProPresenterControlLink(int port);
}
