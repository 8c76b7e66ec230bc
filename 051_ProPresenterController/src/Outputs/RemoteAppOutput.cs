/*
 * Connects remote-control apps to the presentation controller over a web-socket endpoint. The
 * constructor registers the remote endpoint, builds a ProRemoteHandler around it with a broadcast
 * callback, and hands the handler the library, playlist, timer, message, stage and macro data.
 * Commands the handler raises are routed to the triggering service, the core manager or the
 * timeline manager. Manager events and linked property changes flow back into the handler so
 * connected remotes learn about slides, audio, clears and looks. Network setting changes either
 * reapply the service configuration or start and stop the listener.
 */
using Newtonsoft.Json.Linq;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.Remote;
using ProPresenter.Controller.Remote.Apps;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Pro.Common.Components;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace ProPresenter.Controller.Outputs {
    public class RemoteAppOutput : LinkedNotifyPropertyChangedBase {
        public const string WebResourcesRoot = "web/";

        /// <summary>
        /// The same endpoint type is used to register the handler, to broadcast, and to disable and
        /// re-enable the endpoint in UpdateNetConfig.
        /// </summary>
        private const ProNetworkEndpointType ProRemoteEndpoint = ProNetworkEndpointType.kProNetworkEndpointRemote;
        private const string ProRemoteActionKey = "action";
        
        private readonly ICoreManager _manager;
        private readonly ITimelineManager _timelineManager;
        private readonly INetwork _network;
        private readonly ITriggering _service;
        private readonly IProCoreInstance _proCore;
        private readonly WebSocketHandler _webSocketHandler;

        /// <summary>
        /// Built first in the constructor because the public event, the subscriptions and the
        /// network setup all go through it.
        /// </summary>
        private readonly ProRemoteHandler _proRemoteHandler;

        /// <summary>A remote app asked for the telestrator's drawing to be cleared.</summary>
        public event Action? ClearTelestrator
        {
            // The accessors attach and detach subscribers directly on the handler, so this class
            // stores no delegates of its own.
            add => _proRemoteHandler.ClearTelestrator += value;
            remove => _proRemoteHandler.ClearTelestrator -= value;
        }

        public RemoteAppOutput(IProCoreInstance proCore, IServerStateHandler serverStateHandler, ICoreManager manager, ITriggeringFactory triggeringFactory, ITimelineManager timelineManager, INetwork network, IDocumentLifecycleService lifecycleService) {
            _proCore = proCore;
            _network = network;
            // The web-socket handler must exist before the ProRemoteHandler, which receives its
            // registered endpoint and a broadcast lambda that captures it.
            _webSocketHandler = new WebSocketHandler(_proCore);
            _proRemoteHandler = new ProRemoteHandler(
                _webSocketHandler.RegisterEndpoint(ProRemoteEndpoint, ProRemoteActionKey, true), 
                (a, d, p) => _webSocketHandler.Broadcast(ProRemoteEndpoint, a, d, p), 
                Dispatcher.CurrentDispatcher, 
                null, 
                null
            );

            // Links these property names to the methods below, which copy the manager's matching
            // state into the handler; the server state and manager PropertyChanged events are
            // routed to RaiseLinkedValues further down.
            this.LinkAction("ActivePlaylistItem", this.ActivePlaylistItemChanged);
            this.LinkAction("ActiveSlide", this.ActiveSlideChanged);
            this.LinkAction("ActiveAudio", this.ActiveAudioChanged);
            this.LinkAction("ActiveLibraryPlaylist", this.ActivePlaylistChanged);
            this.LinkAction("ActiveAudioPlaylist", this.ActiveAudioPlaylistChanged);
            this.LinkAction("ConnectedPort", this.UpdateNetListeningState);
            
            // After subscribing, the current configuration and listener state are applied once, so
            // startup settings take effect without waiting for a change.
            network.PropertyChanged += OnNetworkSettingsChanged;
            this.UpdateNetConfig();
            this.UpdateNetListeningState();

            serverStateHandler.State.PropertyChanged += this.RaiseLinkedValues;
            
            // The manager is stored only here, after the links and subscriptions above;
            // ActiveAudioChanged and ProRemoteHandler_ChangeActiveAudioPlaylist check it for null.
            _manager = manager;
            _timelineManager = timelineManager;

            // Triggers issued through this service are tagged with the ProRemote source.
            _service = triggeringFactory.Create(TriggerSource.ProRemote);

            // The interactor gets its own ProRemoteService built from the same manager and
            // factory; the handler itself also receives the library collections just below.
            _proRemoteHandler.SetInteractor(
                new ProRemoteInteractor(new ProRemoteService(manager, triggeringFactory), lifecycleService) {
                    Libraries = DataVault.LibraryCollection,
                    PlaylistLibrary = DataVault.LibraryPlaylistCollection,
                }
            );
            
            _proRemoteHandler.Libraries = DataVault.LibraryCollection;
            _proRemoteHandler.PlaylistLibrary = DataVault.LibraryPlaylistCollection;
            _proRemoteHandler.AudioPlaylistLibrary = DataVault.AudioPlaylistCollection;
            _proRemoteHandler.Timers = DataVault.TimerDocument.Timers;
            _proRemoteHandler.Messages = DataVault.Messages;
            _proRemoteHandler.StageScreens = OutputVault.StageScreenArrangementCollection;
            _proRemoteHandler.StageLayouts = DataVault.StagePresentation;
            _proRemoteHandler.StageScreenLayoutMap = manager.OutputConfiguration.StageScreenLayoutMap;
            _proRemoteHandler.MacroSource = DataVault.MacroSource;
            _proRemoteHandler.AudienceLooks = _manager.OutputConfiguration.AudienceLooks;

            _proRemoteHandler.TriggerPreviousSlide += ProRemoteHandler_TriggerPreviousSlide;
            _proRemoteHandler.TriggerNextSlide += ProRemoteHandler_TriggerNextSlide;

            _proRemoteHandler.ResetTimeline += ProRemoteHandler_ResetTimeline;
            _proRemoteHandler.PlayPauseTimeline += ProRemoteHandler_PlayPauseTimeline;

            // Audio started from a remote is always triggered at the audio-bin cue location.
            _proRemoteHandler.TriggerAudio += (a, p) => _service.TriggerAudio(a, p, CueLocation.AudioBin);
            _proRemoteHandler.ChangeActiveAudioPlaylist += ProRemoteHandler_ChangeActiveAudioPlaylist;
            _proRemoteHandler.PlayAudio += () => _manager.PlayAudio();
            _proRemoteHandler.PauseAudio += () => _manager.PauseAudio();

            // All three timer commands use the same triggering call and differ only in the action
            // type.
            _proRemoteHandler.StartTimer += t => _service.TriggerTimerAction(t, TimerActionType.Start);
            _proRemoteHandler.StopTimer += t => _service.TriggerTimerAction(t, TimerActionType.Stop);
            _proRemoteHandler.ResetTimer += t => _service.TriggerTimerAction(t, TimerActionType.Reset);

            // Clear-all and clear-to-logo go through the core manager; the other clears go through
            // the triggering service.
            _proRemoteHandler.ClearAll += _manager.ClearAll;
            _proRemoteHandler.ClearSlide += _service.ClearSlide;
            _proRemoteHandler.ClearVideo += _service.ClearBackground;
            _proRemoteHandler.ClearAudio += _service.ClearAudio;
            _proRemoteHandler.ClearProps += _service.ClearProps;
            _proRemoteHandler.ClearToLogo += _manager.TriggerLogo;

            _proRemoteHandler.ClearMessages += _service.ClearMessages;
            _proRemoteHandler.ClearAnnouncement += _service.ClearAnnouncement;

            _proRemoteHandler.ShowMessage += _service.TriggerMessage;
            _proRemoteHandler.HideMessage += _service.ClearMessage;
            _proRemoteHandler.ChangeStageMessage += _service.SendStageMessage;
            _proRemoteHandler.HideStageMessage += _service.HideStageMessage;

            _proRemoteHandler.TriggerLook += _service.TriggerAudienceLook;
            _proRemoteHandler.TriggerMacro += _service.TriggerMacro;

            // From here on, manager events are forwarded to the handler so connected remotes are
            // told about changes made anywhere.
            this._manager.PropertyChanged += this.RaiseLinkedValues;
            this._manager.SlideTriggered += _proRemoteHandler.NotifySlideTriggered;
            this._manager.AudioTriggered += _proRemoteHandler.NotifyAudioTriggered;
            this._manager.MessageTriggered += _proRemoteHandler.NotifyMessageShown;
            this._manager.AllCleared += _proRemoteHandler.NotifyClearAll;
            this._manager.SlideCleared += (d) => _proRemoteHandler.NotifySlideCleared(d);
            this._manager.BackgroundCleared += _proRemoteHandler.NotifyBackgroundCleared;
            this._manager.AudioCleared += _proRemoteHandler.NotifyAudioCleared;
            this._manager.PropCleared += _proRemoteHandler.NotifyPropCleared;
            this._manager.MessageCleared += _proRemoteHandler.NotifyMessageHidden;
            this._manager.LiveLookChanged += _proRemoteHandler.UpdateLiveLook;
            this._manager.TransportStatusChanged += Manager_TransportStatusChanged;

            // LiveLookChanged reports only later changes, so the current live look is pushed once
            // here.
            _proRemoteHandler.UpdateLiveLook(this._manager.OutputConfiguration.LiveLook);
        }

        /// <summary>
        /// Stage-display and remote password changes only reconfigure the service, while enable
        /// and port changes restart or stop the listener; other property names are ignored.
        /// </summary>
        private void OnNetworkSettingsChanged(object? sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(INetwork.EnableRemoteStageDisplay):
                case nameof(INetwork.RemoteStageDisplayPassword):
                case nameof(INetwork.ProRemoteV2Password):
                    this.UpdateNetConfig();
                    break;
                case nameof(INetwork.EnableNetwork):
                case nameof(INetwork.NetworkPort):
                    this.UpdateNetListeningState();
                    break;
            }
        }

        /// <summary>
        /// Pushes stage-display settings to the core; remote web access is always on and slave
        /// triggering always off, whatever the network settings say. Remotes sign in with the
        /// remote password from the network settings.
        /// </summary>
        private void UpdateNetConfig() {
            _proCore.NetSetServiceConfig(new ProNetServiceConfig() {
                RemoteStageEnabled = _network.EnableRemoteStageDisplay,
                RemoteStagePassword = _network.RemoteStageDisplayPassword,
                RemoteWebEnabled = true,
                SlaveTriggerEnabled = false
            });
            
            // The observer and control passwords are set to the same value, and a null password
            // becomes an empty string.
            _proRemoteHandler.ControlPassword = _proRemoteHandler.ObserverPassword = _network.ProRemoteV2Password ?? string.Empty;

            // Applying a new service config is followed by disabling and enabling the remote
            // endpoint again, so remotes must reconnect after stage-display settings change.
            _webSocketHandler.DisableEndpoint(ProRemoteEndpoint);
            _webSocketHandler.EnableEndpoint(ProRemoteEndpoint);
        }

        private void UpdateNetListeningState() {
            if (_network.EnableNetwork) {
                // The cast keeps the low 16 bits, so a configured 70000 becomes 4464 (70000 minus
                // 65536).
                var port = (ushort) _network.NetworkPort;
                // Checked before NetStartListener, which can change port through the ref argument.
                var usedDefaultPort = port == _network.DefaultPort;
                
                _proCore.NetStartListener(ref port);
                
                // The core's chosen port is written back only when the configured port was not the
                // default and the port differs. For example, a configured 50001 that comes back as
                // 50002 is saved as 50002, while a default port is never overwritten.
                if (!usedDefaultPort && _network.NetworkPort != port) {
                    _network.NetworkPort = port;
                }
            }
            else {
                // With networking disabled, the listener is stopped and the configured port is
                // left unchanged.
                _proCore.NetStopListener();
            }
        }

        private void ActiveSlideChanged() {
            _proRemoteHandler.ActiveSlide = _manager.ActiveSlide;
        }

        /// <summary>
        /// A null active item is ignored, so remotes keep the last item they were given.
        /// </summary>
        private void ActivePlaylistItemChanged() {
            if (_manager.ActivePlaylistItem != null) {
                _proRemoteHandler.ActivePlaylistItem = _manager.ActivePlaylistItem;
            }
        }

        /// <summary>
        /// With a destination, the next slide is triggered there; without one, the parameterless
        /// overload is used.
        /// </summary>
        private void ProRemoteHandler_TriggerNextSlide(OutputDestination? destination) {
            if (destination is { } a) this._service.TriggerNextSlide(a);
            else this._service.TriggerNextSlide();
        }

        private void ProRemoteHandler_TriggerPreviousSlide(OutputDestination? destination) {
            if (destination is { } a) this._service.TriggerPreviousSlide(a);
            else this._service.TriggerPreviousSlide();
        }

        /// <summary>
        /// A null cue makes the reset a no-op. Otherwise the cue's library and playlist are made
        /// active before its timeline is reset.
        /// </summary>
        private void ProRemoteHandler_ResetTimeline(IDocumentCue documentCue, ILibrary library, IPlaylist<ProPresenterCue> playlist) {
            if (documentCue == null) return;

            this.SetActive(documentCue, library, playlist);
            this._timelineManager.Reset(documentCue);
        }

        /// <summary>
        /// The cue is made active, then the timeline is toggled: Item1 of GetInfo decides, so false
        /// plays the timeline and true pauses it.
        /// </summary>
        private void ProRemoteHandler_PlayPauseTimeline(IDocumentCue documentCue, ILibrary library, IPlaylist<ProPresenterCue> playlist) {
            this.SetActive(documentCue, library, playlist);
            
            if (!_timelineManager.GetInfo(documentCue).Item1) _timelineManager.Play(documentCue);
            else _timelineManager.Pause(documentCue);
        }

        /// <summary>
        /// Points the manager at the library, playlist and item the remote acted on.
        /// </summary>
        private void SetActive(IDocumentCue documentCue, ILibrary library, IPlaylist<ProPresenterCue> playlist) {
            _manager.ActiveLibrary = library;
            // Because of the as cast, a playlist that is not a Playlist<ProPresenterCue> sets the
            // active playlist to null.
            _manager.ActiveLibraryPlaylist = playlist as Playlist<ProPresenterCue>;

            // Only ProPresenterCue cues become the active playlist item; other document cues leave
            // it unchanged.
            if (documentCue is ProPresenterCue proPresenterCue) {
                _manager.ActivePlaylistItem = proPresenterCue;
            }
        }

        private void ActiveAudioChanged() {
            if (_manager != null) {
                // Becomes null when there is no active audio or when it has no media action.
                _proRemoteHandler.ActiveAudio = _manager.ActiveAudio?.MediaAction?.AudioMedia;
            }
        }
        
        private void ProRemoteHandler_ChangeActiveAudioPlaylist(AudioPlaylist audioPlaylist) {
            if (_manager != null) {
                _manager.ActiveAudioPlaylist = audioPlaylist;
            }
        }

        private void Manager_TransportStatusChanged(ResourceAddress address, ProTransportStatus transportStatus) {
            // Only transport changes on the music layer for media resources update the remote's
            // audio-playing flag; other layers are ignored.
            if (address is { Layer: ProLayerIndex.Music, ResourceType: ProResourceType.Media }) {
                _proRemoteHandler.IsAudioPlaying = transportStatus.IsPlaying;
            }
        }

        /// <summary>
        /// Sends the manager's active library playlist to the handler, including null.
        /// </summary>
        private void ActivePlaylistChanged() {
            _proRemoteHandler.ActivePlaylist = _manager.ActiveLibraryPlaylist;
        }

        /// <summary>
        /// Mirrors the manager's active audio playlist into the handler so remotes see the current
        /// selection.
        /// </summary>
        private void ActiveAudioPlaylistChanged() {
            _proRemoteHandler.ActiveAudioPlaylist = _manager.ActiveAudioPlaylist;
        }
    }
}
