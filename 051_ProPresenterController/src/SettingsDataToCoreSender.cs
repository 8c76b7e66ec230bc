/*
 * Builds a protobuf Preferences message from the app, import and network settings and hands it to
 * the core manager. It does this once when asked and again whenever any of seven settings sources
 * raises PropertyChanged. The constructor subscribes to every source and Dispose unsubscribes them
 * once. Both go through Sources, so they touch the same objects. BuildPreferences reads current
 * values on each call: enums map by name through ToProto, layers through ToLayerType, and the
 * image duration through a one-of chosen by the duration type. A separate call asks the
 * MultiTracks consumer for account info and then resends the documents.
 */
using System;
using System.ComponentModel;
using Pro.Localization.Services;
using ProPresenter.DO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Preferences = Pro.SerializationInterop.RVProtoData.Preferences;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;
using ProtoMedia = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.Controller
{
    /// <summary>
    /// Keeps the core's copy of the preferences current: sends them once on request and again each time
    /// one of the settings they are made from changes, until disposed.
    /// </summary>
    public class SettingsDataToCoreSender : ISettingsDataToCoreSender
    {
        private readonly IGeneral _general;
        private readonly IDisplay _display;
        private readonly IImport _import;
        private readonly INetwork _network;
        private readonly IAdvanced _advanced;
        private readonly ISync _sync;
        private readonly IApp _app;
        private readonly IProPresenterResourceService _resourceService;
        private readonly ILocalization _localization;
        private readonly ICoreManager _coreManager;
        /// <summary>
        /// Lets Dispose run its unsubscribe only once.
        /// </summary>
        private bool _disposed;

        public SettingsDataToCoreSender(IGeneral general, IDisplay display, IImport import, INetwork network, IAdvanced advanced,
            ISync sync, IApp app, IProPresenterResourceService resourceService, ILocalization localization, ICoreManager coreManager)
        {
            _general = general;
            _display = display;
            _import = import;
            _network = network;
            _advanced = advanced;
            _sync = sync;
            _app = app;
            _resourceService = resourceService;
            _localization = localization;
            _coreManager = coreManager;

            // Any change on any source rebuilds and resends the whole message, whichever property
            // changed. Nothing filters by property name. A null source throws here when
            // subscribing.
            foreach (var settings in Sources)
                settings.PropertyChanged += OnSettingsChanged;
        }

        /// <summary>
        /// A new array is built on each read, but it holds the same service instances, so the
        /// constructor and Dispose subscribe and unsubscribe the same objects.
        /// </summary>
        private INotifyPropertyChanged[] Sources => [_general, _display, _import, _network, _advanced, _sync, _app];

        /// <summary>
        /// Nothing is cached, so each call sends the values current at that moment.
        /// </summary>
        public void SendSettingsToCore() => _coreManager.SendPreferencesData(BuildPreferences());

        /// <summary>
        /// The account is read from the MultiTracks consumer; once it is known the documents are sent
        /// again, so the core checks their MultiTracks licensing against the current account.
        /// </summary>
        public void SendMultiTracksAccountToCore() =>
            _coreManager.MultiTracksConsumer?.GetAccountInfo(_ => _coreManager.SendDocumentsToCore());

        /// <summary>
        /// The sender and the property name are ignored. Every change triggers a full send.
        /// </summary>
        private void OnSettingsChanged(object? sender, PropertyChangedEventArgs e) => SendSettingsToCore();

        private Preferences BuildPreferences()
        {
            // Each scale behavior splits into a proto scaling value and a separate blurred flag.
            // Both pairs are placed into Import below.
            var backgroundScaling = _import.BackgroundScaleBehavior.ToProtoScaleBehavior(out var backgroundBlurred);
            var foregroundScaling = _import.ForegroundScaleBehavior.ToProtoScaleBehavior(out var foregroundBlurred);

            // The image part is built apart from the rest because its Duration is a one-of that
            // the following switch fills.
            var image = new Preferences.Types.Import.Types.Image
            {
                NextBehavior = ToProto<ProtoCue.Types.CompletionTargetType>(_import.ImageNextBehavior),
                LayerType = ToLayerType(_import.ImageLayer),
                Duration = new Preferences.Types.Import.Types.Image.Types.Duration(),
            };
            // One duration kind is set, the one the import duration type names.
            switch (_import.ImportDurationType)
            {
                case ImportDurationType.None:
                    image.Duration.None = new Preferences.Types.Import.Types.Image.Types.Duration.Types.None();
                    break;
                case ImportDurationType.Random:
                    image.Duration.Random = new Preferences.Types.Import.Types.Image.Types.Duration.Types.Random
                    {
                        MinimumTime = _import.RandomMinTime,
                        MaximumTime = _import.RandomMaxTime,
                    };
                    break;
                // Every duration type other than None and Random sends a fixed time in whole and
                // fractional seconds. For example, 1 minute 30 seconds becomes 90.
                default:
                    image.Duration.Time = new Preferences.Types.Import.Types.Image.Types.Duration.Types.Time { Time_ = _import.ImageDurationTime.TotalSeconds };
                    break;
            }

            // Advanced, Sync, Groups and General go out as empty sub-messages. Both Enable and
            // EnableController of ProRemote come from EnableProRemoteV2. Null names and passwords
            // become empty strings. A negative port is clamped to 0 before the uint cast, so -1
            // becomes 0 instead of wrapping to 4294967295. Audio's next behavior is Next only when
            // its playback behavior is Next.
            return new Preferences
            {
                Updates = new Preferences.Types.Updates
                {
                    UpdateChannel = _app.UpdateChannel == DO.Registration.Model.UpdateChannel.Beta
                        ? Preferences.Types.Updates.Types.Channel.Beta
                        : Preferences.Types.Updates.Types.Channel.Release,
                    NotifyWhenAvailable = _app.NotifyUpdates,
                },
                Advanced = new Preferences.Types.Advanced(),
                Sync = new Preferences.Types.Sync(),
                Groups = new Preferences.Types.Groups(),
                General = new Preferences.Types.General(),
                Network = new Preferences.Types.Network
                {
                    Link = new Preferences.Types.Network.Types.Link
                    {
                        Enable = _network.EnableLink,
                        LinkGroup = _network.LinkGroup?.Name ?? string.Empty,
                    },
                    Remotes = new Preferences.Types.Network.Types.Remotes
                    {
                        ProRemote = new Preferences.Types.Network.Types.Remotes.Types.ProRemote
                        {
                            Enable = _network.EnableProRemoteV2,
                            EnableController = _network.EnableProRemoteV2,
                            ControllerPassword = _network.ProRemoteV2Password ?? string.Empty,
                        },
                        StageApp = new Preferences.Types.Network.Types.Remotes.Types.StageApp
                        {
                            Enable = _network.EnableRemoteStageDisplay,
                            Password = _network.RemoteStageDisplayPassword ?? string.Empty,
                        },
                    },
                    Network_ = new Preferences.Types.Network.Types.Network
                    {
                        Enable = _network.EnableNetwork,
                        Name = _network.NetworkName ?? string.Empty,
                        Port = (uint)Math.Max(0, _network.NetworkPort),
                    },
                },
                Import = new Preferences.Types.Import
                {
                    Audio = new Preferences.Types.Import.Types.Audio
                    {
                        NextBehavior = _import.AudioPlaybackBehavior == Pro.DO.Triggering.AudioBehaviorType.Next
                            ? ProtoCue.Types.CompletionTargetType.Next
                            : ProtoCue.Types.CompletionTargetType.None,
                        PlaybackBehavior = ToProto<ProtoMedia.Types.TransportProperties.Types.PlaybackBehavior>(_import.AudioPlaybackBehavior),
                    },
                    Video = new Preferences.Types.Import.Types.Video
                    {
                        NextBehavior = ToProto<ProtoCue.Types.CompletionTargetType>(_import.VideoNextBehavior),
                        EndBehavior = ToProto<ProtoMedia.Types.VideoProperties.Types.EndBehavior>(_import.VideoEndBehavior),
                        PlaybackBehavior = ToProto<ProtoMedia.Types.TransportProperties.Types.PlaybackBehavior>(_import.VideoPlaybackBehavior),
                        LayerType = ToLayerType(_import.VideoLayer),
                    },
                    Image = image,
                    BackgroundScaling = backgroundScaling,
                    BackgroundIsBlurred = backgroundBlurred,
                    ForegroundScaling = foregroundScaling,
                    ForegroundIsBlurred = foregroundBlurred,
                },
            };
        }

        /// <summary>
        /// Only Foreground maps to the foreground layer. Every other value becomes Background.
        /// </summary>
        private static ProtoAction.Types.LayerType ToLayerType(ImportLayer layer) =>
            layer == ImportLayer.Foreground ? ProtoAction.Types.LayerType.Foreground : ProtoAction.Types.LayerType.Background;

        /// <summary>
        /// The settings enums and the message's enums share their value names (Next, Loop, Stop ...);
        /// a name the message lacks becomes its first value.
        /// </summary>
        private static TProto ToProto<TProto>(Enum value) where TProto : struct, Enum =>
            Enum.TryParse<TProto>(value.ToString(), out var proto) ? proto : default;

        /// <summary>
        /// Dispose can be called more than once. After it, settings changes no longer reach the
        /// core, but calling SendSettingsToCore directly still sends.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            // The flag is set before the handlers are removed, so a second call returns at once.
            _disposed = true;
            foreach (var settings in Sources)
                settings.PropertyChanged -= OnSettingsChanged;
        }
    }
}
