/*
 * Converts startup analytics events, each a snapshot of counts, flags or settings, into protobuf
 * analytics Events. Every public Serialize calls ProtoEventExtensions.Build with a chain that goes
 * through Startup() and then one private helper. That helper creates the matching message, copies
 * the event's values into it, stores it on the Startup message and returns it. Several property
 * names differ between the event and the protobuf message, so the object initializers are the only
 * place where the two are paired up. Renaming either side means updating the pairing here.
 * Enum-valued settings are converted through ToProto or status-mapping helpers rather than cast.
 */
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.MultiTracks;

namespace ProPresenter.DO.Analytics {
    public static class ProtoStartupEventExtensions
    {

        /// <summary>
        /// There is one Serialize overload per startup event type; the overload picked by the
        /// event's static type decides which Startup branch gets filled.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupContentEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().Content(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupClearGroupEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().ClearGroup(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupCaptureEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().Capture(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupKeyMappingEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().KeyMapping(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupSongSelectEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().SongSelect(@event));

        /// <summary>
        /// MultiTracks is the one startup payload whose message type sits outside the Startup part
        /// of the protobuf model.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupMultiTracksEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().MultiTracks(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupThemesEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().Themes(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StartupPreferencesEvent @event)
            => ProtoEventExtensions.Build(e => e.Startup().Preferences(@event));

        /// <summary>
        /// Copies library, media-bin, audio-bin and other counts field by field.
        /// MediaBinPlaylistCount feeds MediaBinTotalPlaylistCount and MediaBinStandardPlaylistCount
        /// feeds MediaBinNormalPlaylistCount. Smart playlists and video inputs are sent as their
        /// own counts, and each folder depth is sent as a plain number beside its counts.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Content Content(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupContentEvent @event)
            => protoStartup.Content = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Content
            {
                LibraryCount = @event.LibraryCount,
                LibraryPlaylistCount = @event.LibraryPlaylistCount,
                LibraryPlaylistFolderCount = @event.LibraryPlaylistFolderCount,
                LibraryPlaylistMaxDepth = @event.LibraryPlaylistMaxDepth,
                MediaBinTotalPlaylistCount = @event.MediaBinPlaylistCount,
                MediaBinPlaylistFolderCount = @event.MediaBinPlaylistFolderCount,
                MediaBinPlaylistMaxDepth = @event.MediaBinPlaylistMaxDepth,
                MediaBinNormalPlaylistCount = @event.MediaBinStandardPlaylistCount,
                MediaBinSmartPlaylistCount = @event.MediaBinSmartPlaylistCount,
                MediaBinVideoInputCount = @event.MediaBinVideoInputCount,
                AudioBinPlaylistCount = @event.AudioBinPlaylistCount,
                AudioBinPlaylistFolderCount = @event.AudioBinPlaylistFolderCount,
                AudioBinPlaylistMaxDepth = @event.AudioBinPlaylistMaxDepth,
                TimerCount = @event.TimerCount,
                MessagesCount = @event.MessagesCount,
                PropsCount = @event.PropsCount,
                StageLayoutCount = @event.StageLayoutCount,
                MacrosCount = @event.MacrosCount,
            };

        /// <summary>
        /// GroupCount and HiddenGroupCount land in ClearGroupCount and HiddenClearGroupCount; the
        /// default, custom and tinted icon counts are copied as they are.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ClearGroup ClearGroup(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupClearGroupEvent @event)
            => protoStartup.ClearGroup = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ClearGroup
            {
                ClearGroupCount = @event.GroupCount,
                HiddenClearGroupCount = @event.HiddenGroupCount,
                DefaultIconCount = @event.DefaultIconCount,
                CustomIconCount = @event.CustomIconCount,
                IconTintCount = @event.IconTintCount,
            };

        /// <summary>
        /// Copies the total preset count and the per-kind counts (disk, RTMP, Resi), mapping the
        /// singular event names to the plural protobuf names.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Capture Capture(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupCaptureEvent @event)
            => protoStartup.Capture = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Capture
            {
                PresetsCount = @event.PresetCount,
                DiskPresetsCount = @event.DiskPresetCount,
                RtmpPresetsCount = @event.RtmpPresetCount,
                ResiPresetsCount = @event.ResiPresetCount,
            };

        /// <summary>
        /// Key-mapping totals are copied one to one, with the same names on both sides, so
        /// TotalMapped is sent as given and not recomputed from the per-kind counts.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.KeyMapping KeyMapping(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupKeyMappingEvent @event)
            => protoStartup.KeyMapping = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.KeyMapping
            {
                TotalMapped = @event.TotalMapped,
                ClearGroups = @event.ClearGroups,
                Groups = @event.Groups,
                Macros = @event.Macros,
                Props = @event.Props,
                Menus = @event.Menus,
            };

        /// <summary>
        /// Records only whether the user is logged in, taken from IsLoggedIn.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.SongSelect SongSelect(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupSongSelectEvent @event)
            => protoStartup.SongSelect = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.SongSelect
            {
                LoggedIn = @event.IsLoggedIn
            };

        /// <summary>
        /// Stores into the Startup message's Multitracks field, but builds a message type from the
        /// MultiTracks part of the model rather than from Startup. ChartProStatus becomes ChartPro
        /// and SlideProStatus becomes PropresenterAddon. Both are converted by the class-qualified
        /// ProtoMultiTracksEventExtensions.ToMultiTracksAccountStatus, so that helper's rules
        /// decide how unexpected statuses are reported here.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Startup MultiTracks(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupMultiTracksEvent @event)
            => protoStartup.Multitracks = new Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Startup
            {
                Account = new Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Account
                {
                    ChartPro = ProtoMultiTracksEventExtensions.ToMultiTracksAccountStatus(@event.ChartProStatus),
                    PropresenterAddon = ProtoMultiTracksEventExtensions.ToMultiTracksAccountStatus(@event.SlideProStatus),
                }
            };

        /// <summary>
        /// Disabled, Canceled and Active map by name; any other subscription status is reported as
        /// Canceled, not rejected.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Account.Types.Status ToMultiTracksAccountStatus(
            this MultiTracksSubscriptionStatus subscriptionStatus)
            => subscriptionStatus switch
            {
                MultiTracksSubscriptionStatus.Disabled => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Account.Types.Status.Disabled,
                MultiTracksSubscriptionStatus.Canceled => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Account.Types.Status.Canceled,
                MultiTracksSubscriptionStatus.Active => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Account.Types.Status.Active,
                _ => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Account.Types.Status.Canceled,
            };

        /// <summary>
        /// Theme, folder and slide counts and the folder depth are copied; ThemeSlideCount feeds
        /// ThemeSlidesCount.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Themes Themes(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupThemesEvent @event)
            => protoStartup.Themes = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Themes
            {
                ThemeCount = @event.ThemeCount,
                ThemeFolderCount = @event.ThemeFolderCount,
                ThemeFolderMaxDepth = @event.ThemeFolderMaxDepth,
                ThemeSlidesCount = @event.ThemeSlideCount
            };
        private static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Preferences Preferences(
            this Pro.SerializationInterop.RVProtoData.Analytics.Startup protoStartup,
            StartupPreferencesEvent @event)
            => protoStartup.Preferences = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Preferences
            {
                HouseOfWorship = @event.HouseOfWorship,
                HasCustomLogo = @event.CustomLogo,
                CopyrightEnabled = @event.CopyrightEnabled,
                CopyrightStyle = @event.CopyrightStyleValue.ToProto(),
                CopyrightHasLicense = @event.CopyrightHasLicense,
                RenderMode = @event.RenderValue.ToProto(),
                SuppressAutoStart = @event.SupressAutoStart,
                ManageMediaAutomatically = @event.ManageMediaAutomatically,
                SearchPathsRelink = @event.SearchPathsRelink,
                UpdateChannel = @event.UpdateChannelValue.ToProto(),
            };
    }
}
