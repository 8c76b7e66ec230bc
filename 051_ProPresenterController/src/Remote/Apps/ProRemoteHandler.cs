/*
 * Exposes the show's libraries, playlists, clocks, messages, audio, stage layouts, looks and
 * macros to remote clients through named actions that carry JSON bodies. SetupActions maps each
 * action name to a handler. Apart from authentication, a handler runs on the dispatcher only for
 * an authenticated client, and control actions also need the control role; a handler may answer
 * once through its SendResponseDelegate. Requests that change the show are not carried out here
 * but raised as events for the host. Changes travel the other way through the Notify methods and
 * the collection and property hooks, which broadcast to every authenticated client, and through a
 * one-second timer that pushes clock times to subscribed clients.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Threading;
using Newtonsoft.Json.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.DO.Storage;
using Pro.DO.Token;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Timer;
using System.IO;

namespace ProPresenter.Controller.Remote.Apps
{
    internal partial class ProRemoteHandler
    {
        /// <summary>
        /// A client must send a protocol number at least this high to authenticate. The same number
        /// is echoed in every authenticate reply.
        /// </summary>
        private const int CurrentProtocolVersion = 701;
        /// <summary>
        /// Returned in the authenticate reply's error field when the client's protocol number is
        /// below CurrentProtocolVersion, whatever password it sent.
        /// </summary>
        private const string OldVersionErrorMessage = "Remote application protocol out of date. Update application";
        private const string AuthErrorMessage = "Password is incorrect or remote control is not enabled";

        /// <summary>
        /// These strings are the action names on the wire. Many name both a request handler in
        /// SetupActions and a broadcast from the Notify methods, so a client reads a reply and an
        /// unsolicited update the same way. Renaming one changes the protocol for every client.
        /// </summary>
        private const string AuthenticateAction = "authenticate";
        private const string RequestLibraryAction = "libraryRequest";
        private const string RequestPresentationAction = "presentationRequest";
        private const string RequestPresentationSlideIndexAction = "presentationSlideIndex";
        private const string RequestPresentationCurrentAction = "presentationCurrent";
        private const string RequestPresentationCurrentIndexAction = "presentationCurrentIndex";
        private const string PresentationTriggerIndexAction = "presentationTriggerIndex";
        private const string RequestPresentationTriggerPreviousAction = "presentationTriggerPrevious";
        private const string RequestPresentationTriggerNextAction = "presentationTriggerNext";
        private const string RequestTimelineResetAction = "timelineRewind";
        private const string RequestTimelinePlayPauseAction = "timelinePlayPause";
        private const string RequestAllPlaylistsAction = "playlistRequestAll";
        private const string RequestPlaylistAction = "playlistRequest";
        private const string RequestClocksAction = "clockRequest";
        private const string RequestClockStartAction = "clockStart";
        private const string RequestClockStopAction = "clockStop";
        private const string RequestClockResetAction = "clockReset";
        private const string RequestClockStartAllAction = "clockStartAll";
        private const string RequestClockStopAllAction = "clockStopAll";
        private const string RequestClockResetAllAction = "clockResetAll";
        /// <summary>
        /// Starting adds the client to _subscribedTimerClients and stopping removes it; the timer
        /// tick reads that list.
        /// </summary>
        private const string RequestClockStartSendingCurrentTimeAction = "clockStartSendingCurrentTime";
        private const string RequestClockStopSendingCurrentTimeAction = "clockStopSendingCurrentTime";
        /// <summary>
        /// Sent only by the timer tick to subscribed clients; no handler is registered under this
        /// name.
        /// </summary>
        private const string RequestClockCurrentTimesAction = "clockCurrentTimes";
        /// <summary>
        /// The constants from here through clockOverrunChanged have no registered handler. They are
        /// only used as names for per-clock broadcasts from the Notify methods.
        /// </summary>
        private const string RequestClockStartStopAction = "clockStartStop";
        private const string RequestClockResetIndexAction = "clockResetIndex";
        private const string RequestClockDeleteAddAction = "clockDeleteAdd";
        private const string RequestClockDurationChangedAction = "clockDurationChanged";
        private const string RequestClockNameChangedAction = "clockNameChanged";
        private const string RequestClockTypeChangedAction = "clockTypeChanged";
        /// <summary>
        /// Despite its wire name, this broadcast carries the clock's TimeFormat both as a number
        /// and by name.
        /// </summary>
        private const string RequestClockFormatChangedAction = "clockIsPMChanged";
        private const string RequestClockEndTimeChangedAction = "clockEndTimeChanged";
        private const string RequestClockOverrunChangedAction = "clockOverrunChanged";
        private const string RequestClockUpdateAction = "clockUpdate";
        private const string RequestClearAllAction = "clearAll";
        private const string RequestClearTextAction = "clearText";
        private const string RequestClearVideoAction = "clearVideo";
        private const string RequestClearAudioAction = "clearAudio";
        private const string RequestClearPropsAction = "clearProps";
        private const string RequestClearToLogoAction = "clearToLogo";
        private const string RequestClearTelestratorAction = "clearTelestrator";
        private const string RequestClearMessagesAction = "clearMessages";
        private const string RequestClearAnnouncementAction = "clearAnnouncements";
        private const string RequestMessageAction = "messageRequest";
        private const string RequestMessageSendAction = "messageSend";
        private const string RequestMessageHideAction = "messageHide";
        private const string RequestAudioAction = "audioRequest";
        private const string RequestAudioPlaylistAction = "audioPlaylist";
        private const string RequestAudioCurrentSongAction = "audioCurrentSong";
        private const string RequestAudioStartCueAction = "audioStartCue";
        private const string RequestAudioPlayPauseAction = "audioPlayPause";
        private const string RequestAudioIsPlayingAction = "audioIsPlaying";
        /// <summary>
        /// Broadcast-only: NotifyAudioTriggered sends it with the track details, and no handler is
        /// registered for it.
        /// </summary>
        private const string RequestAudioTriggeredAction = "audioTriggered";
        private const string RequestStageDisplaySetsAction = "stageDisplaySets";
        private const string RequestStageDisplayChangeLayoutAction = "stageDisplayChangeLayout";
        private const string RequestStageDisplaySendMessageAction = "stageDisplaySendMessage";
        private const string RequestStageDisplayHideMessageAction = "stageDisplayHideMessage";
        private const string RequestAudienceLooksAction = "looksRequest";
        /// <summary>
        /// Looks and macros are listed and triggered only by clients with control rights, because
        /// SetupActions registers all four of these through RegisterController.
        /// </summary>
        private const string RequestAudienceLookTrigger = "looksTrigger";
        private const string RequestMacrosAction = "macrosRequest";
        private const string RequestMacrosTrigger = "macrosTrigger";

        /// <summary>
        /// Set after construction through SetInteractor. Until then, presentationTriggerIndex
        /// requests are dropped because of the null-conditional call.
        /// </summary>
        private ProRemoteInteractor? _interactor;
        /// <summary>
        /// When null, the registered wrappers never run their handlers, so every request except
        /// authenticate gets a null response.
        /// </summary>
        private readonly Dispatcher? _dispatcher;
        /// <summary>
        /// Receives an action name, a payload and a predicate that picks which clients get it.
        /// </summary>
        private readonly BroadcastDelegate _broadcast;
        private readonly IPlaylistEncoder _playlistEncoder;
        private readonly IPresentationEncoder _presentationEncoder;
        /// <summary>
        /// Created with the same dispatcher as the request handlers, so the tick runs on that
        /// thread as well.
        /// </summary>
        private readonly DispatcherTimer _updateCurrentTimer;
        /// <summary>
        /// Guards _subscribedTimerClients. The tick keeps it locked for the whole broadcast so a
        /// subscribe or unsubscribe cannot change the list while its Contains method is being used
        /// as the recipient filter.
        /// </summary>
        private readonly Lock _subscribedTimerClientsGate = new();
        /// <summary>
        /// Each client appears at most once, because the subscribe handler checks Contains before
        /// Add.
        /// </summary>
        private readonly List<RemoteClient> _subscribedTimerClients = [];

        /// <summary>
        /// Both are handed to Message.EncodeToComponents. Read as composite format strings, the
        /// doubled braces become literal braces, so with "Speaker" as argument 0 the text format
        /// gives "${Speaker}".
        /// </summary>
        private const string TimerFormat = "${{{0}: H:MM:SS}}";
        private const string TextFormat = "${{{0}}}";
        /// <summary>
        /// Sets how often subscribed clients receive clockCurrentTimes.
        /// </summary>
        private static readonly TimeSlice TimerBroadcastInterval = TimeSlice.FromSeconds(1);

        /// <summary>
        /// These backing fields belong to properties whose setters move event subscriptions from
        /// the old object to the new one. _liveLook is only assigned through UpdateLiveLook.
        /// </summary>
        private TimerCollection? _timers;
        private MessageCollection? _messages;
        private StageScreenLayoutMap? _stageScreenLayoutMap;
        private IMacroSource? _macroSource;
        private IAudienceLookCollection? _looks;
        private LiveAudienceLook? _liveLook;

        /// <summary>
        /// Matches a playlist item path: one or more dot-separated playlist indices, a colon, then
        /// an item index, for example "3:0" or "0.2:5". Any path that does not match is treated as
        /// a library-relative document path.
        /// </summary>
        [GeneratedRegex(@"^(?:[0-9]+\.)*[0-9]+\:[0-9]+$")]
        private static partial Regex PlaylistPathPattern();

        // state variables
        public bool CanControl { get; set; } = true;
        /// <summary>
        /// Server-wide switches checked only in AuthenticateHandler. Turning CanObserve off stops
        /// the observer password from authenticating, and turning CanControl off stops the control
        /// password. Clients that have already authenticated keep their flags.
        /// </summary>
        public bool CanObserve { get; set; } = true;
        public LibraryCollection? Libraries { get; set; }
        /// <summary>
        /// The setter detaches the handler from the old collection before attaching it to the new
        /// one, so only the current collection triggers look-list broadcasts.
        /// </summary>
        public IAudienceLookCollection? AudienceLooks
        {
            get => _looks;
            set
            {
                if (_looks is not null)
                    _looks.CollectionChanged -= AudienceLooks_CollectionChanged;
                _looks = value;
                if (_looks is not null)
                    _looks.CollectionChanged += AudienceLooks_CollectionChanged;
            }
        }

        /// <summary>
        /// The subscription moves the same way as for AudienceLooks; each change event leads to a
        /// full macro-list broadcast.
        /// </summary>
        public IMacroSource? MacroSource
        {
            get => _macroSource;
            set
            {
                if (_macroSource is not null)
                    _macroSource.MacroCollectionsChanged -= MacroSource_CollectionChanged;
                _macroSource = value;
                if (_macroSource is not null)
                    _macroSource.MacroCollectionsChanged += MacroSource_CollectionChanged;
            }
        }

        /// <summary>
        /// Compared in AuthenticateHandler. The control password is only accepted when it is
        /// non-empty.
        /// </summary>
        public string ControlPassword { get; set; } = "c";
        public string ObserverPassword { get; set; } = "o";
        /// <summary>
        /// Set by the host. It decides whether audioPlayPause raises PauseAudio or PlayAudio, and
        /// it is what audioIsPlaying reports.
        /// </summary>
        public bool IsAudioPlaying { get; set; }

        /// <summary>
        /// Besides moving the collection handler, the setter hooks the per-timer events of every
        /// TimerData already in the new collection, so changes to existing clocks are broadcast
        /// without waiting for an add.
        /// </summary>
        public TimerCollection? Timers
        {
            get => _timers;
            set
            {
                if (_timers is not null)
                    _timers.CollectionChanged -= Timers_CollectionChanged;
                _timers = value;
                _timers?.ForEach(HookupTimerDataEvents);
                if (_timers is not null)
                    _timers.CollectionChanged += Timers_CollectionChanged;
            }
        }

        /// <summary>
        /// Every message already present gets its property and token hooks, so edits to existing
        /// messages trigger a broadcast of the full message list.
        /// </summary>
        public MessageCollection? Messages
        {
            get => _messages;
            set
            {
                if (_messages is not null)
                    _messages.CollectionChanged -= Messages_CollectionChanged;
                _messages = value;
                _messages?.ForEach(HookupMessagePropertyChange);
                if (_messages is not null)
                    _messages.CollectionChanged += Messages_CollectionChanged;
            }
        }

        /// <summary>
        /// These properties are set by the host and raise no events. Request handlers read them
        /// when a client asks, and NotifySlideTriggered reads ActivePlaylistItem and
        /// ActivePlaylist.
        /// </summary>
        public ArrangedCue? ActiveSlide { get; set; }
        public ProPresenterCue? ActivePlaylistItem { get; set; }
        public AudioMedia? ActiveAudio { get; set; }
        public LibraryPlaylistCollection? PlaylistLibrary { get; set; }
        public Playlist<ProPresenterCue>? ActivePlaylist { get; set; }
        public AudioPlaylistCollection? AudioPlaylistLibrary { get; set; }
        public Playlist<MediaCue>? ActiveAudioPlaylist { get; set; }
        public StageScreenArrangementCollection? StageScreens { get; set; }
        public StagePresentation? StageLayouts { get; set; }
        /// <summary>
        /// DataModified on the map is wired to NotifyStageScreenLayoutsChanged, so any reassignment
        /// rebroadcasts the full stage screen and layout lists.
        /// </summary>
        public StageScreenLayoutMap? StageScreenLayoutMap
        {
            get => _stageScreenLayoutMap;
            set
            {
                if (_stageScreenLayoutMap is not null)
                    _stageScreenLayoutMap.DataModified -= NotifyStageScreenLayoutsChanged;
                _stageScreenLayoutMap = value;
                if (_stageScreenLayoutMap is not null)
                    _stageScreenLayoutMap.DataModified += NotifyStageScreenLayoutsChanged;
            }
        }

        // events
        public event Action<OutputDestination?>? TriggerPreviousSlide;
        /// <summary>
        /// The events below carry remote commands to the host. Handlers only raise them and do not
        /// check the outcome. For the slide events, the destination is null when the client sends a
        /// value outside OutputDestination.
        /// </summary>
        public event Action<OutputDestination?>? TriggerNextSlide;
        /// <summary>
        /// The cue, library and playlist come from GetDocumentCue. The library is filled only for
        /// library paths and the playlist only for playlist paths.
        /// </summary>
        public event Action<IDocumentCue, ILibrary, IPlaylist<ProPresenterCue>>? ResetTimeline;
        public event Action<IDocumentCue, ILibrary, IPlaylist<ProPresenterCue>>? PlayPauseTimeline;
        public event Action<MediaCue, Playlist<MediaCue>>? TriggerAudio;
        public event Action<AudioPlaylist>? ChangeActiveAudioPlaylist;
        public event Action? PlayAudio;
        public event Action? PauseAudio;
        /// <summary>
        /// Raised once per TimerData. The "All" clock actions raise them once for each timer in
        /// collection order.
        /// </summary>
        public event Action<TimerData>? StartTimer;
        public event Action<TimerData>? StopTimer;
        public event Action<TimerData>? ResetTimer;
        public event Action? ClearAll;
        public event Action? ClearSlide;
        public event Action? ClearVideo;
        public event Action? ClearAudio;
        public event Action? ClearProps;
        public event Action? ClearToLogo;
        public event Action? ClearTelestrator;
        public event Action? ClearMessages;
        public event Action? ClearAnnouncement;
        public event Action<Message>? ShowMessage;
        public event Action<Message>? HideMessage;
        public event Action<string>? ChangeStageMessage;
        public event Action? HideStageMessage;
        public event Action<AudienceLook>? TriggerLook;
        public event Action<ProPresenterMacro>? TriggerMacro;

        /// <summary>
        /// The encoders default to the concrete implementations when none are passed in. Actions
        /// are registered before the timer starts, and the timer starts at once, so ticks can
        /// arrive before Timers is set; UpdateCurrentTimers_Tick returns early in that case.
        /// </summary>
        public ProRemoteHandler(ActionRegistrar registrar, BroadcastDelegate broadcast, Dispatcher? dispatcher,
            IPlaylistEncoder? playlistEncoder = null, IPresentationEncoder? presentationEncoder = null)
        {
            _dispatcher = dispatcher;
            _broadcast = broadcast;
            _updateCurrentTimer = new(TimerBroadcastInterval, DispatcherPriority.Normal, UpdateCurrentTimers_Tick, dispatcher);
            _playlistEncoder = playlistEncoder ?? new PlaylistEncoder();
            _presentationEncoder = presentationEncoder ?? new PresentationEncoder();

            SetupActions(registrar);
            _updateCurrentTimer.Start();
        }

        /// <summary>
        /// Needed only for presentationTriggerIndex, which passes the deserialized request to the
        /// interactor.
        /// </summary>
        public void SetInteractor(ProRemoteInteractor interactor) => _interactor = interactor;
        /// <summary>
        /// The predicate is applied to each client to decide who receives the message, for example
        /// authenticated clients only or timer subscribers only.
        /// </summary>
        public delegate void BroadcastDelegate(string action, JObject data, Predicate<RemoteClient> predicate);
        /// <summary>
        /// A handler calls this at most once. The flag is forwarded as the first argument of the
        /// ActionResponse; it is false for encoded presentations answering presentationRequest and
        /// true in every other handler.
        /// </summary>
        private delegate void SendResponseDelegate(JObject data, bool injectAction);
        private void SetupActions(ActionRegistrar registrar)
        {
            // Wraps a handler so that it runs only for authenticated clients, synchronously on the
            // dispatcher through Invoke. The closure has therefore captured the response by the
            // time the wrapper returns it. A second answer throws InvalidOperationException, and a
            // handler that never answers yields a null response.
            void RegisterClient(string action, Action<JObject, RemoteClient, SendResponseDelegate> handler)
            {
                registrar.Register(action, (JObject d, RemoteClient c) =>
                {
                    ActionWebSocketBase<RemoteClient, string, JObject>.ActionResponse? response = null;
                    if (c.IsAuthenticated)
                        _dispatcher?.Invoke(
                            () => handler.Invoke(d, c, (JObject rd, bool i) =>
                            {
                                if (response is not null)
                                    throw new InvalidOperationException();
                                response = new(i, rd);
                            }));
                    // Null when the client is not authenticated, when there is no dispatcher, or
                    // when the handler chose not to answer.
                    return response;
                });
            }

            // Same as RegisterClient, but the client must also have gained CanControl by
            // authenticating with the control password.
            void RegisterController(string action, Action<JObject, RemoteClient, SendResponseDelegate> handler)
            {
                registrar.Register(action, (JObject d, RemoteClient c) =>
                {
                    ActionWebSocketBase<RemoteClient, string, JObject>.ActionResponse? response = null;
                    if (c.IsAuthenticated && c.CanControl)
                        _dispatcher?.Invoke(
                            () => handler.Invoke(d, c, (JObject rd, bool i) =>
                            {
                                if (response is not null)
                                    throw new InvalidOperationException();
                                response = new(i, rd);
                            }));
                    return response;
                });
            }

            // Registered directly, so it runs for clients that have not authenticated and on the
            // calling thread rather than the dispatcher. It is the only way for a client to set
            // its own flags.
            registrar.Register(AuthenticateAction, AuthenticateHandler);

            // Read-only requests go through RegisterClient and are open to observers. Anything
            // that changes output goes through RegisterController.
            RegisterClient(RequestLibraryAction, RequestLibraryHandler);
            RegisterClient(RequestPresentationAction, RequestPresentationHandler);
            RegisterClient(RequestPresentationSlideIndexAction, RequestPresentationSlideIndexHandler);
            RegisterClient(RequestPresentationCurrentAction, RequestPresentationCurrentHandler);
            RegisterClient(RequestPresentationCurrentIndexAction, RequestPresentationCurrentIndexHandler);
            RegisterController(PresentationTriggerIndexAction, RequestPresentationTriggerIndexHandler);
            RegisterController(RequestPresentationTriggerPreviousAction, RequestPresentationTriggerPreviousHandler);
            RegisterController(RequestPresentationTriggerNextAction, RequestPresentationTriggerNextHandler);
            RegisterController(RequestTimelineResetAction, RequestTimelineResetHandler);
            RegisterController(RequestTimelinePlayPauseAction, RequestTimelinePlayPauseHandler);

            // Both playlist actions are answered with the encoding of the whole playlist library;
            // the request body is not read.
            RegisterClient(RequestPlaylistAction, RequestAllPlaylistsHandler);
            RegisterClient(RequestAllPlaylistsAction, RequestAllPlaylistsHandler);

            // Subscribing and unsubscribing from clock times only changes which clients receive
            // broadcasts, so observers may do it.
            RegisterClient(RequestClocksAction, RequestClocksHandler);
            RegisterClient(RequestClockStartSendingCurrentTimeAction, RequestClockStartSendingCurrentTimeHandler);
            RegisterClient(RequestClockStopSendingCurrentTimeAction, RequestClockStopSendingCurrentTimeHandler);
            RegisterController(RequestClockStartAction, RequestClockStartHandler);
            RegisterController(RequestClockStopAction, RequestClockStopHandler);
            RegisterController(RequestClockResetAction, RequestClockResetHandler);
            RegisterController(RequestClockStartAllAction, RequestClockStartAllHandler);
            RegisterController(RequestClockStopAllAction, RequestClockStopAllHandler);
            RegisterController(RequestClockResetAllAction, RequestClockResetAllHandler);
            RegisterController(RequestClockUpdateAction, RequestClockUpdateHandler);
            RegisterController(RequestClearAllAction, RequestClearAllActionHandler);
            RegisterController(RequestClearTextAction, RequestClearTextActionHandler);
            RegisterController(RequestClearVideoAction, RequestClearVideoActionHandler);
            RegisterController(RequestClearAudioAction, RequestClearAudioActionHandler);
            RegisterController(RequestClearPropsAction, RequestClearPropsActionHandler);
            RegisterController(RequestClearToLogoAction, RequestClearToLogoActionHandler);
            RegisterController(RequestClearTelestratorAction, RequestClearTelestratorActionHandler);
            RegisterController(RequestClearMessagesAction, RequestClearMessageActionHandler);
            RegisterController(RequestClearAnnouncementAction, RequestClearAnnouncementActionHandler);

            RegisterController(RequestMessageAction, RequestMessageActionHandler);
            RegisterController(RequestMessageSendAction, RequestMessageSendHandler);
            RegisterController(RequestMessageHideAction, RequestMessageHideHandler);

            // audioRequest and audioPlaylist share one handler and return the same audio playlist
            // encoding.
            RegisterClient(RequestAudioAction, RequestAudioHandler);
            RegisterClient(RequestAudioPlaylistAction, RequestAudioHandler);
            RegisterClient(RequestAudioCurrentSongAction, RequestAudioCurrentSongHandler);
            RegisterClient(RequestAudioIsPlayingAction, RequestAudioIsPlayingHandler);
            RegisterController(RequestAudioStartCueAction, RequestAudioStartCueHandler);
            RegisterController(RequestAudioPlayPauseAction, RequestAudioPlayPauseHandler);

            RegisterClient(RequestStageDisplaySetsAction, RequestStageDisplaySetsHandler);
            RegisterController(RequestStageDisplayChangeLayoutAction, RequestStageDisplayChangeLayoutHandler);
            RegisterController(RequestStageDisplaySendMessageAction, RequestStageDisplaySendMessageHandler);
            RegisterController(RequestStageDisplayHideMessageAction, RequestStageDisplayHideMessageHandler);

            RegisterController(RequestAudienceLooksAction, RequestAudienceLooksHandler);
            RegisterController(RequestAudienceLookTrigger, RequestAudienceLookTriggerHandler);

            RegisterController(RequestMacrosAction, RequestMacrosHandler);
            RegisterController(RequestMacrosTrigger, RequestMacrosTriggerHandler);
        }

        /// <summary>
        /// A null payload becomes an empty object. Every authenticated client receives it,
        /// observers included.
        /// </summary>
        private void Broadcast(string action, JObject? data = null) => _broadcast(action, data ?? new JObject(), c => c.IsAuthenticated);

        /// <summary>
        /// A top-level playlist gives its library index as a string, or an empty string when there
        /// is no library. A nested playlist gives its indices root first, so a playlist at child 2
        /// of child 0 of library entry 1 becomes "1.0.2". TryFindPlaylist walks the path in the
        /// same order.
        /// </summary>
        private string GeneratePlaylistPath(IPlaylist<ProPresenterCue> playlist)
        {
            if (playlist.PlaylistParent is not null)
                return string.Join(".", FindParentIndices(playlist).Reverse());

            return PlaylistLibrary?.IndexOf(playlist).ToString() ?? string.Empty;
        }

        /// <summary>
        /// Walks up from the playlist. At each level it yields the current playlist's index among
        /// its parent's children, then moves to the parent. Last, it yields the topmost playlist's
        /// index in PlaylistLibrary, or nothing more when there is no library.
        /// </summary>
        private IEnumerable<int> FindParentIndices(IPlaylist<ProPresenterCue> playlist)
        {
            IPlaylist<ProPresenterCue>? parentCollection = playlist.PlaylistParent;
            IPlaylist<ProPresenterCue> currentPlaylist = playlist;
            while (parentCollection is not null)
            {
                // The index is null only when the parent has no children list; that level is then
                // left out of the path.
                int? idx = parentCollection.Children?.IndexOf(currentPlaylist);
                if (idx.HasValue)
                    yield return idx.Value;

                // Next
                currentPlaylist = parentCollection;
                parentCollection = currentPlaylist.PlaylistParent;
            }

            if (PlaylistLibrary is null)
                yield break;

            yield return PlaylistLibrary.IndexOf(currentPlaylist);
        }

        /// <summary>
        /// Resolves a path such as "1.0:3". Index 1 picks from the top-level array, and because
        /// that entry is a group its children become the next array. Index 0 picks from those
        /// children. Item 3 is then the fourth non-hidden item of the chosen playlist. The method
        /// returns false for a malformed path, an index out of range, or a missing item.
        /// </summary>
        private static bool TryFindPlaylist<T>(string path, IPlaylist<T>[] playlists, [NotNullWhen(true)] out IPlaylist<T>? playlist, [NotNullWhen(true)] out T? item)
            where T : ProPresenterCue
        {
            playlist = null;
            item = null;
            string[] splitPath = path.Split(':');
            // A path needs exactly one colon; "1:2:3" and "1" are both rejected.
            if (splitPath.Length != 2)
                return false;

            string[] playlistIndices = splitPath[0].Split('.');
            if (!int.TryParse(splitPath[1], out int itemIndex))
                return false;

            foreach (string indexString in playlistIndices)
            {
                int playlistIndex = -1;
                if (!int.TryParse(indexString, out playlistIndex))
                    return false;

                // Each playlist index is checked against the current level's array, so an index
                // past the end returns false rather than throwing.
                if (playlistIndex < 0 || playlistIndex >= playlists.Length)
                    return false;

                playlist = playlists[playlistIndex];
                // Select child collection
                if (playlist is GroupPlaylist<T> group)
                    playlists = group.Children.ToArray();
            }

            // Only a plain Playlist holds items, so a path that ends on a group finds nothing.
            // Hidden items are skipped before counting. ElementAtOrDefault returns null for an
            // index that is too large or negative.
            item = (playlist as Playlist<T>)?.Where(i => !i.IsHidden).ElementAtOrDefault(itemIndex);

            return item is not null;
        }

        #region Events

        #region Timers

        /// <summary>
        /// Removed timers lose their hooks and added ones gain them before the broadcast, so later
        /// changes are reported only for clocks still in the collection.
        /// </summary>
        private void Timers_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems is not null)
                e.OldItems.Cast<TimerData>().ForEach(UnhookTimerDataEvents);
            if (e.NewItems is not null)
                e.NewItems.Cast<TimerData>().ForEach(HookupTimerDataEvents);

            // We need to notify clients that the order has changed.
            NotifyTimersCollectionChanged();
        }

        /// <summary>
        /// Must remove exactly the handlers HookupTimerDataEvents adds, or a removed timer would
        /// keep broadcasting under whatever index it once had.
        /// </summary>
        private void UnhookTimerDataEvents(TimerData timerData)
        {
            UnhookTimerSourceEvents(timerData.Source);
            UnHookupTimerActiveEvents(timerData.Active);

            timerData.SourceChanged -= Timer_SourceChanged;
            timerData.ActiveChanged -= Timer_ActiveChanged;
            timerData.SourceNameChanged -= NotifyClockNameChanged;
        }

        /// <summary>
        /// The source timer reports setting changes such as duration, format, end time, overrun and
        /// running state. The active timer reports running state and resets.
        /// </summary>
        private void HookupTimerDataEvents(TimerData timerData)
        {
            HookupTimerSourceEvents(timerData.Source);
            HookupTimerActiveEvents(timerData.Active);

            // When the Timer source or active changes we need to listen to the new one (and unhook the old)
            timerData.SourceChanged += Timer_SourceChanged;
            timerData.ActiveChanged += Timer_ActiveChanged;
            // The name is the TimerData's own, not its source timer's.
            timerData.SourceNameChanged += NotifyClockNameChanged;
        }

        /// <summary>
        /// A TimerData may have no source or active timer. These helpers ignore null so callers
        /// need no checks of their own.
        /// </summary>
        private void UnhookTimerSourceEvents(TimerBase? timerSource)
        {
            if (timerSource is null)
                return;

            timerSource.PropertyChanged -= TimerSource_PropertyChanged;
        }

        private void HookupTimerSourceEvents(TimerBase? timerSource)
        {
            if (timerSource is null)
                return;

            timerSource.PropertyChanged += TimerSource_PropertyChanged;
        }

        /// <summary>
        /// Reset events are taken only from the active timer, because the broadcast clock index is
        /// found by matching Active.
        /// </summary>
        private void UnHookupTimerActiveEvents(TimerBase? timerActive)
        {
            if (timerActive is null)
                return;

            timerActive.WasReset -= NotifyClockReset;
            timerActive.PropertyChanged -= TimerActive_PropertyChanged;
        }

        private void HookupTimerActiveEvents(TimerBase? timerActive)
        {
            if (timerActive is null)
                return;

            timerActive.WasReset += NotifyClockReset;
            timerActive.PropertyChanged += TimerActive_PropertyChanged;
        }

        /// <summary>
        /// Each listed property maps to one per-clock broadcast; any other property name is
        /// ignored. The "as" casts give null for unexpected senders, and the Notify methods then
        /// find no matching clock.
        /// </summary>
        private void TimerSource_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(TimerBase.StartTime):
                    NotifyClockDurationChanged(sender as TimerBase);
                    break;
                case nameof(CountdownToTime.TimeFormat):
                    NotifyTimeFormatChanged(sender as CountdownToTime);
                    break;
                // For a countdown-to-time clock the end time is what clients show as its duration,
                // so a duration broadcast is sent. For other types an end-time broadcast is sent,
                // which NotifyEndTimeChanged drops for plain countdowns.
                case nameof(CountdownToTime.EndTime):
                    if (sender is TimerBase { TimerType: TimerType.CountdownToTime } tmrBase)
                        NotifyClockDurationChanged(tmrBase);
                    else
                        NotifyEndTimeChanged(sender as TimerBase);
                    break;
                case nameof(TimerBase.IsOverRunAllowed):
                    NotifyClockOverrrunChanged(sender as TimerBase);
                    break;
                case nameof(TimerBase.IsTimerRunning):
                    NotifyClockTimerStartStop(sender as TimerBase);
                    break;
            }
        }

        /// <summary>
        /// Only running state is tracked on the active timer; its other property changes are
        /// ignored.
        /// </summary>
        private void TimerActive_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(TimerBase.IsTimerRunning):
                    NotifyClockTimerStartStop(sender as TimerBase);
                    break;
            }
        }

        /// <summary>
        /// The handlers move from the old source to the new one. A new source is reported as a type
        /// change; a source set to null broadcasts nothing.
        /// </summary>
        private void Timer_SourceChanged(TimerBase? oldSource, TimerBase? newSource)
        {
            if (oldSource is not null)
                UnhookTimerSourceEvents(oldSource);

            if (newSource is not null)
            {
                HookupTimerSourceEvents(newSource);
                NotifyClockTypeChanged(newSource);
            }
        }

        /// <summary>
        /// Performs the same swap as UnHookupTimerActiveEvents followed by HookupTimerActiveEvents,
        /// applied to the old and new active timers.
        /// </summary>
        private void Timer_ActiveChanged(TimerBase? oldActive, TimerBase? newActive)
        {
            if (oldActive is not null)
            {
                oldActive.WasReset -= NotifyClockReset;
                oldActive.PropertyChanged -= TimerActive_PropertyChanged;
            }

            if (newActive is not null)
            {
                newActive.WasReset += NotifyClockReset;
                newActive.PropertyChanged += TimerActive_PropertyChanged;
            }
        }

        #endregion

        #region Messages

        /// <summary>
        /// Any add, remove or move rebroadcasts the whole message list, because clients address
        /// messages by index.
        /// </summary>
        private void Messages_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems is not null)
                e.OldItems.Cast<Message>().ForEach(UnhookMessagePropertyChange);
            if (e.NewItems is not null)
                e.NewItems.Cast<Message>().ForEach(HookupMessagePropertyChange);

            NotifyMessagesUpdated();
        }

        /// <summary>
        /// Token list changes are hooked as well, so adding or removing a token also rebroadcasts
        /// the message list.
        /// </summary>
        private void HookupMessagePropertyChange(Message message)
        {
            message.PropertyChanged += Message_PropertyChanged;
            message.Tokens.CollectionChanged += Tokens_CollectionChanged;
        }

        private void UnhookMessagePropertyChange(Message message)
        {
            message.PropertyChanged -= Message_PropertyChanged;
            message.Tokens.CollectionChanged -= Tokens_CollectionChanged;
        }

        /// <summary>
        /// Every token change sends the full encoded list, not only the message that changed.
        /// </summary>
        private void Tokens_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyMessagesUpdated();
        }

        private void Message_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            NotifyMessagesUpdated();
        }

        /// <summary>
        /// Produces {"messages":[{"name":…,"messageFields":…}]}. The messages value is null when no
        /// collection is set.
        /// </summary>
        private JObject EncodeMessages() => JObject.FromObject(new
        {
            messages = Messages?.Select(m => new
            {
                name = m.Name,
                messageFields = m.EncodeToComponents(TextFormat, TimerFormat)
            })
        });

        #endregion

        #endregion

        #region Authentication

        /// <summary>
        /// Takes the protocol number first: a request with protocol 700 gets the out-of-date error
        /// regardless of its password. The control password is tried before the observer password,
        /// so when both are equal the client gets control. A reply is always returned with the
        /// client's current flags.
        /// </summary>
        private ActionWebSocketBase<RemoteClient, string, JObject>.ActionResponse AuthenticateHandler(JObject data, RemoteClient client)
        {
            dynamic request = data;
            string error = string.Empty;
            if (request.protocol >= CurrentProtocolVersion)
            {
                // Only the control path sets CanControl. An observer login sets IsAuthenticated
                // alone, which RegisterController then refuses.
                if (CanControl && !string.IsNullOrEmpty(ControlPassword) && request.password == ControlPassword)
                {
                    client.CanControl = true;
                    client.IsAuthenticated = true;
                }
                else if (CanObserve && request.password == ObserverPassword)
                    client.IsAuthenticated = true;
                else
                    error = AuthErrorMessage;
            }
            else
                error = OldVersionErrorMessage;

            // The major version is fixed at 7, while the app version numbers come from
            // VersionInfo.
            return new(true, JObject.FromObject(new
            {
                controller = client.CanControl ? 1 : 0,
                authenticated = client.IsAuthenticated ? 1 : 0,
                error,
                majorVersion = 7,
                proMajorVersion = VersionInfo.AppVersion.Major,
                proMinorVersion = VersionInfo.AppVersion.Minor,
                protocolVersion = CurrentProtocolVersion
            }));
        }

        #endregion

        #region Library and presentations

        /// <summary>
        /// Every document from every library is flattened into one list of path strings with
        /// forward slashes; no response is sent when there are no libraries.
        /// </summary>
        private void RequestLibraryHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Libraries is null)
                return;

            sendResponse(JObject.FromObject(new
            {
                library = Libraries.SelectMany(l => l).Select(DocumentCueToPath)
            }), true);
        }

        /// <summary>
        /// The slide quality defaults to 25 when the client leaves it out. Paths that match the
        /// playlist pattern are resolved through the playlist library; all others are resolved as
        /// document paths.
        /// </summary>
        private void RequestPresentationHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            dynamic request = data;
            string presentationPath = request.presentationPath;
            int slideQuality = request.presentationSlideQuality ?? 25;

            if (PlaylistPathPattern().IsMatch(presentationPath))
            {
                HandlePlaylistItemDocument(presentationPath, slideQuality, sendResponse);
                return;
            }

            HandlePresentationDocument(presentationPath, slideQuality, sendResponse);
        }

        /// <summary>
        /// The request's path is passed to the encoder, so the reply names the playlist entry the
        /// client asked for. Items that are not document cues, and unresolved paths, get no
        /// response.
        /// </summary>
        private void HandlePlaylistItemDocument(string path, int slideQuality, SendResponseDelegate sendResponse)
        {
            if (PlaylistLibrary is null || !TryFindPlaylist(path, PlaylistLibrary.ToArray(), out _, out ProPresenterCue? item))
                return;

            if (item is IDocumentCue documentCue)
                sendResponse(JObject.FromObject(_presentationEncoder.Encode(documentCue, path, RequestPresentationCurrentAction, slideQuality)), false);
        }

        /// <summary>
        /// An unknown path produces no response rather than an error.
        /// </summary>
        private void HandlePresentationDocument(string presentationPath, int slideQuality, SendResponseDelegate sendResponse)
        {
            DocumentCue? document = Libraries?.FindDocument(new RelativePath(presentationPath, false));
            if (document is not null)
                sendResponse(JObject.FromObject(_presentationEncoder.Encode(document, RequestPresentationCurrentAction, slideQuality)), false);
        }

        /// <summary>
        /// Sends the active item at quality 400, well above the default of 25 for
        /// presentationRequest. There is no response when the active item is not a document.
        /// </summary>
        private void RequestPresentationCurrentHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (ActivePlaylistItem is IDocumentCue documentCue)
                sendResponse(JObject.FromObject(_presentationEncoder.Encode(documentCue, string.Empty, 400)), true);
        }

        /// <summary>
        /// With no active document the index is -1, and the path is empty. With a document but no
        /// libraries the index serializes as null. The destination is -1 when none is set.
        /// </summary>
        private void RequestPresentationCurrentIndexHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            IDocumentCue? documentCue = ActivePlaylistItem as IDocumentCue;
            int? presentationIndex = documentCue is not null ? Libraries?.IndexOf(documentCue) : -1;
            string presentationPath = DocumentCueToPath(documentCue);
            int presentationDestination = documentCue?.DocumentAction?.Destination is { } destination ? (int)destination : -1;

            sendResponse(JObject.FromObject(new
            {
                presentationIndex,
                presentationPath,
                presentationDestination
            }), true);
        }

        /// <summary>
        /// The slide index is -1 when no slide is active, no arrangement is active, or the slide is
        /// not in that arrangement.
        /// </summary>
        private void RequestPresentationSlideIndexHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            IDocumentCue? documentCue = ActivePlaylistItem as IDocumentCue;
            int slideIndex = ActiveSlide is null
                ? -1
                : documentCue?.DocumentAction?.ActiveArrangement?.ArrangedCues.IndexOf(ActiveSlide) ?? -1;
            string presentationPath = DocumentCueToPath(documentCue);
            int presentationDestination = documentCue?.DocumentAction?.Destination is { } destination ? (int)destination : -1;

            sendResponse(JObject.FromObject(new
            {
                slideIndex,
                presentationPath,
                presentationDestination
            }), true);
        }

        /// <summary>
        /// The request body must deserialize into TriggerPresentationSlideRequest; a null result
        /// throws before the interactor sees it.
        /// </summary>
        private void RequestPresentationTriggerIndexHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            TriggerPresentationSlideRequest? deserialized = data.ToObject<TriggerPresentationSlideRequest>();
            deserialized.ThrowWhenNull("deserialized");
            _interactor?.HandleSlideTrigger(deserialized);
        }

        private void RequestPresentationTriggerNextHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            TriggerNextSlide?.Invoke(RequestedDestination(data));
        }

        private void RequestPresentationTriggerPreviousHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            TriggerPreviousSlide?.Invoke(RequestedDestination(data));
        }

        /// <summary>
        /// The number is cast to OutputDestination without a range check, so Enum.IsDefined is what
        /// catches a value such as 99 and turns it into null.
        /// </summary>
        private static OutputDestination? RequestedDestination(JObject data)
        {
            dynamic request = data;
            OutputDestination destination = (OutputDestination)request.presentationDestination;
            if (!Enum.IsDefined(destination))
                return null;

            return destination;
        }

        private void RequestTimelineResetHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ResetTimeline?.Invoke(GetDocumentCue(data, out ILibrary? library, out IPlaylist<ProPresenterCue>? playlist), library, playlist);
        }

        private void RequestTimelinePlayPauseHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            PlayPauseTimeline?.Invoke(GetDocumentCue(data, out ILibrary? library, out IPlaylist<ProPresenterCue>? playlist), library, playlist);
        }

        /// <summary>
        /// Chooses the lookup by the path's shape, as RequestPresentationHandler does. A path that
        /// resolves to a cue that is not a document returns null, and the out parameters then keep
        /// whatever the lookup set.
        /// </summary>
        private IDocumentCue? GetDocumentCue(JObject data, out ILibrary? targetLibrary, out IPlaylist<ProPresenterCue>? targetPlaylist)
        {
            targetLibrary = null;
            targetPlaylist = null;
            dynamic request = data;
            string presentationPath = request.presentationPath;

            ProPresenterCue? cue;
            if (PlaylistPathPattern().IsMatch(presentationPath))
            {
                if (PlaylistLibrary is null || !TryFindPlaylist(presentationPath, PlaylistLibrary.ToArray(), out targetPlaylist, out cue))
                    cue = null;
            }
            else
                cue = Libraries?.FindDocument(new RelativePath(presentationPath, false), out targetLibrary);

            return cue as IDocumentCue;
        }

        private void RequestAllPlaylistsHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (PlaylistLibrary is not null)
                sendResponse(JObject.FromObject(_playlistEncoder.Encode<ProPresenterCue>(PlaylistLibrary)), true);
        }

        #endregion

        #region Clocks

        /// <summary>
        /// The position of each entry in clockInfo is the clock index that the per-clock actions
        /// expect.
        /// </summary>
        private void RequestClocksHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Timers is null)
                return;

            sendResponse(JObject.FromObject(new { clockInfo = Timers.Select(EncodeClockInfo) }), true);
        }

        /// <summary>
        /// An index outside the collection is ignored silently and no response is sent.
        /// </summary>
        private void RequestClockStartHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Timers is null)
                return;

            dynamic request = data;
            int clockIndex = request.clockIndex;
            if (clockIndex < Timers.Count && clockIndex >= 0)
                StartTimer?.Invoke(Timers[clockIndex]);
        }

        private void RequestClockStopHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Timers is null)
                return;

            dynamic request = data;
            int clockIndex = request.clockIndex;
            if (clockIndex < Timers.Count && clockIndex >= 0)
                StopTimer?.Invoke(Timers[clockIndex]);
        }

        private void RequestClockResetHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Timers is null)
                return;

            dynamic request = data;
            int clockIndex = request.clockIndex;
            if (clockIndex < Timers.Count && clockIndex >= 0)
                ResetTimer?.Invoke(Timers[clockIndex]);
        }

        /// <summary>
        /// Raises StartTimer once for each timer, including timers with no source.
        /// </summary>
        private void RequestClockStartAllHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            Timers?.ForEach(t => StartTimer?.Invoke(t));
        }

        private void RequestClockStopAllHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            Timers?.ForEach(t => StopTimer?.Invoke(t));
        }

        private void RequestClockResetAllHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            Timers?.ForEach(t => ResetTimer?.Invoke(t));
        }

        /// <summary>
        /// Reads every field up front. clockTime and clockElapsedTime are optional, and an empty
        /// string counts as absent. The type is changed before the switch, and the switch reads
        /// timer.Source again afterwards. Countdown uses clockTime as its start time,
        /// CountdownToTime uses clockElapsedTime as its end time, and ElapsedTime uses both.
        /// </summary>
        private void RequestClockUpdateHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Timers is null)
                return;

            dynamic request = data;

            TimeSlice? clockTime = null;
            string clockTimeText = (string)request.clockTime;
            if (!string.IsNullOrEmpty(clockTimeText))
                clockTime = TimeSliceHelper.StringToTimeSlice(clockTimeText);

            int timePeriodFormat = request.clockTimePeriodFormat;
            bool allowOverrun = request.clockOverrun ?? false;
            string clockName = request.clockName;
            int clockIndex = request.clockIndex;
            int clockType = request.clockType;

            TimeSlice? elapsedTime = null;
            string elapsedTimeText = (string)request.clockElapsedTime;
            if (!string.IsNullOrEmpty(elapsedTimeText))
                elapsedTime = TimeSliceHelper.StringToTimeSlice(elapsedTimeText);

            if (clockIndex < Timers.Count && clockIndex >= 0)
            {
                TimerData timer = Timers[clockIndex];
                TimerType timerType = (TimerType)clockType;
                if (timerType != timer.Source?.TimerType)
                    Timers.ChangeTimerType(timer, timerType);

                switch (timerType)
                {
                    case TimerType.Countdown:
                        if (clockTime.HasValue && timer.Source is not null)
                            timer.Source.StartTime = clockTime.Value;
                        break;
                    case TimerType.CountdownToTime:
                        if (timer.Source is not null)
                        {
                            ((CountdownToTime)timer.Source).TimeFormat = (TimeFormat)timePeriodFormat;
                            if (elapsedTime.HasValue)
                                timer.Source.EndTime = elapsedTime.Value;
                        }
                        break;
                    case TimerType.ElapsedTime:
                        if (clockTime.HasValue && timer.Source is not null)
                            timer.Source.StartTime = clockTime.Value;
                        if (elapsedTime.HasValue && timer.Source is not null)
                            timer.Source.EndTime = elapsedTime.Value;
                        break;
                }

                // The name and overrun setting are applied only to a timer that has a source. Each
                // of these changes reaches clients through the property hooks rather than a reply.
                if (timer.Source is not null)
                {
                    timer.Name = clockName;
                    timer.Source.IsOverRunAllowed = allowOverrun;
                    // The clock is reset only when a new clock time was supplied, so it restarts
                    // from that value.
                    if (clockTime.HasValue)
                        ResetTimer?.Invoke(timer);
                }
            }
        }

        /// <summary>
        /// Subscribing twice has no further effect. The lock is the same one the tick holds while
        /// it broadcasts.
        /// </summary>
        private void RequestClockStartSendingCurrentTimeHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            lock (_subscribedTimerClientsGate)
            {
                if (!_subscribedTimerClients.Contains(client))
                    _subscribedTimerClients.Add(client);
            }
        }

        /// <summary>
        /// Removing a client that is not subscribed does nothing.
        /// </summary>
        private void RequestClockStopSendingCurrentTimeHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            lock (_subscribedTimerClientsGate)
            {
                _subscribedTimerClients.Remove(client);
            }
        }

        /// <summary>
        /// One clock row; the keys match the single-field clock messages, so clients read both the
        /// same way. Position in the list is the clock's index.
        /// </summary>
        private object EncodeClockInfo(TimerData timer)
        {
            // A timer with no source is encoded with defaults: Countdown type, "--:--:--" for
            // every time, not running, AM and no overrun. The duration is taken from the end time
            // for countdown-to-time clocks and from the start time otherwise, the same rule
            // NotifyClockDurationChanged uses.
            TimerBase? source = timer.Source;
            return new
            {
                clockName = timer.Name,
                clockType = (int)(source?.TimerType ?? TimerType.Countdown),
                clockDuration = TimeToString(source?.TimerType == TimerType.CountdownToTime ? source.EndTime : source?.StartTime),
                clockEndTime = TimeToString(source?.EndTime),
                clockTime = TimeToString(source?.RunningTime),
                clockState = source?.IsTimerRunning ?? false,
                clockTimePeriodFormat = (int)((source as CountdownToTime)?.TimeFormat ?? TimeFormat.AM),
                clockOverrun = source?.IsOverRunAllowed ?? false,
            };
        }

        /// <summary>
        /// Used for the clockDeleteAdd broadcast, so that list has the same row shape as the
        /// clockRequest reply.
        /// </summary>
        private object EncodeClockChange(TimerData timer) => EncodeClockInfo(timer);

        #endregion

        #region Clear

        /// <summary>
        /// Clear handlers raise their event and send no reply. Clients learn the result from
        /// broadcasts such as NotifyClearAll when the host reports the clear.
        /// </summary>
        private void RequestClearAllActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearAll?.Invoke();
        }

        /// <summary>
        /// The clearText action raises the ClearSlide event.
        /// </summary>
        private void RequestClearTextActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearSlide?.Invoke();
        }

        private void RequestClearVideoActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearVideo?.Invoke();
        }

        private void RequestClearAudioActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearAudio?.Invoke();
        }

        private void RequestClearPropsActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearProps?.Invoke();
        }

        private void RequestClearToLogoActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearToLogo?.Invoke();
        }

        private void RequestClearTelestratorActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearTelestrator?.Invoke();
        }

        private void RequestClearMessageActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearMessages?.Invoke();
        }

        private void RequestClearAnnouncementActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            ClearAnnouncement?.Invoke();
        }

        #endregion

        #region Messages requests

        /// <summary>
        /// Sends nothing when there are no messages or no collection, so an empty list never goes
        /// out as a reply.
        /// </summary>
        private void RequestMessageActionHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Messages?.Any() ?? false)
                sendResponse(EncodeMessages(), true);
        }

        /// <summary>
        /// messageKeys and messageValues are parallel arrays. With keys ["Speaker"] and values
        /// ["Guest"], the first token whose Content is "Speaker" gets Text "Guest" if it is a text
        /// token. Keys with no token, and tokens of other kinds, are skipped. Mismatched array
        /// lengths abort before any change.
        /// </summary>
        private void RequestMessageSendHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Messages is null)
                return;

            dynamic request = data;
            int messageIndex = request.messageIndex;
            if (messageIndex < 0 || messageIndex >= Messages.Count)
                return;

            Message message = Messages[messageIndex];
            string?[] keys = ((JArray)request.messageKeys).Select(t => t.Value<string>()).ToArray();
            string?[] values = ((JArray)request.messageValues).Select(t => t.Value<string>()).ToArray();
            if (keys.Length != values.Length)
                return;

            for (int i = 0; i < keys.Length; i++)
            {
                string? key = keys[i];
                string? value = values[i];
                MessageTokenBase? token = message.Tokens.FirstOrDefault(t => t.Content == key);
                if (token is TextToken textToken)
                {
                    // A matched text token with a null value throws. Tokens changed earlier in the
                    // loop keep their new text.
                    value.ThrowWhenNull("value");
                    textToken.Text = value;
                }
            }

            // The token edits are already applied to the shared Message before the event is
            // raised, whether or not the host handles it.
            ShowMessage?.Invoke(message);
        }

        private void RequestMessageHideHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (Messages is null)
                return;

            dynamic request = data;
            int messageIndex = request.messageIndex;
            if (messageIndex < 0 || messageIndex >= Messages.Count)
                return;

            HideMessage?.Invoke(Messages[messageIndex]);
        }

        #endregion

        #region Audio

        /// <summary>
        /// Only the Playlists part of the encoding is sent, under the key audioPlaylist.
        /// </summary>
        private void RequestAudioHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (AudioPlaylistLibrary is null)
                return;

            sendResponse(JObject.FromObject(new
            {
                audioPlaylist = _playlistEncoder.Encode<MediaCue>(AudioPlaylistLibrary).Playlists
            }), true);
        }

        /// <summary>
        /// The artist is null when the media has no metadata. There is no response when no audio is
        /// active.
        /// </summary>
        private void RequestAudioCurrentSongHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (ActiveAudio is null)
                return;

            sendResponse(JObject.FromObject(new
            {
                audioName = ActiveAudio.SourceFile.Filename,
                audioArtist = ActiveAudio.Metadata?.Artist
            }), true);
        }

        /// <summary>
        /// audioChildPath uses the same "index.index:item" form as presentation paths. The target
        /// must be a plain AudioPlaylist, not a group, and it becomes the active audio playlist
        /// before its cue is triggered.
        /// </summary>
        private void RequestAudioStartCueHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (AudioPlaylistLibrary is null)
                return;

            dynamic request = data;
            string audioChildPath = request.audioChildPath;
            IPlaylist<MediaCue>[] playlists = AudioPlaylistLibrary.ToArray();
            if (!TryFindPlaylist(audioChildPath, playlists, out IPlaylist<MediaCue>? playlist, out MediaCue? cue))
                return;

            if (playlist is not AudioPlaylist audioPlaylist)
                return;

            ChangeActiveAudioPlaylist?.Invoke(audioPlaylist);
            TriggerAudio?.Invoke(cue, audioPlaylist);
        }

        /// <summary>
        /// A toggle that depends entirely on IsAudioPlaying, so a stale value sends the opposite
        /// command. The broadcast state is left to NotifyAudioTriggered.
        /// </summary>
        private void RequestAudioPlayPauseHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (IsAudioPlaying)
            {
                PauseAudio?.Invoke();
                return;
            }

            PlayAudio?.Invoke();
        }

        private void RequestAudioIsPlayingHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            sendResponse(JObject.FromObject(new { audioIsPlaying = IsAudioPlaying }), true);
        }

        #endregion

        #region Stage display

        /// <summary>
        /// Only screens with an entry in the layout map are listed. A screen whose entry is null
        /// reports a null selected-layout ID. Layouts come from the default arrangement of
        /// StageLayouts. NotifyStageScreenLayoutsChanged sends the same shape and must be kept in
        /// step with it.
        /// </summary>
        private void RequestStageDisplaySetsHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (StageScreens is null || StageScreenLayoutMap is null || StageLayouts is null)
                return;

            sendResponse(JObject.FromObject(new
            {
                stageScreens = StageScreens.Where(s => StageScreenLayoutMap.ContainsKey(s)).Select(s => new
                {
                    stageScreenName = s.Name,
                    stageScreenUUID = s.ID,
                    stageLayoutSelectedLayoutUUID = StageScreenLayoutMap[s]?.ID
                }),
                stageLayouts = StageLayouts.DefaultArrangement.ArrangedCues.Select(l => new
                {
                    stageLayoutName = l.Source.Name,
                    stageLayoutUUID = l.Source.ID
                })
            }), true);
        }

        /// <summary>
        /// Guid.Parse throws on a malformed ID. Well-formed IDs that match no screen or layout are
        /// ignored.
        /// </summary>
        private void RequestStageDisplayChangeLayoutHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (StageScreens is null || StageScreenLayoutMap is null || StageLayouts is null)
                return;

            dynamic request = data;
            Guid screenID = Guid.Parse((string)request.stageScreenUUID);
            Guid layoutID = Guid.Parse((string)request.stageLayoutUUID);

            ScreenArrangementBase? screen = StageScreens.FirstOrDefault(s => s.ID == screenID);
            SlideCue? layout = StageLayouts.DefaultArrangement.ArrangedCues.FirstOrDefault(l => l.Source.ID == layoutID)?.Source;
            if (screen is null || layout is null)
                return;

            StageScreenLayoutMap.AssignScreen(screen, layout);
        }

        /// <summary>
        /// The message string is passed on as received, with no check for empty or null.
        /// </summary>
        private void RequestStageDisplaySendMessageHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            dynamic request = data;
            ChangeStageMessage?.Invoke((string)request.stageDisplayMessage);
        }

        private void RequestStageDisplayHideMessageHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            HideStageMessage?.Invoke();
        }

        #endregion

        #region Looks

        /// <summary>
        /// Only stores the look. Nothing is broadcast here; the next looks list reply or
        /// look-collection change reports it as activeLook.
        /// </summary>
        public void UpdateLiveLook(LiveAudienceLook look)
        {
            _liveLook = look;
        }

        /// <summary>
        /// lookIndex is the look's position in the collection. With no live look, activeLook has an
        /// empty name and a null ID.
        /// </summary>
        private void RequestAudienceLooksHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (AudienceLooks is null)
                return;

            sendResponse(JObject.FromObject(new
            {
                looks = AudienceLooks.Select(look => new
                {
                    lookName = look.Name,
                    lookID = look.ID.ToString(),
                    lookIndex = AudienceLooks.IndexOf(look)
                }),
                activeLook = new
                {
                    lookName = _liveLook?.Live.Name ?? "",
                    lookID = _liveLook?.OriginalID.ToString()
                }
            }), true);
        }

        /// <summary>
        /// Tries the ID first, then the name, then the index. Each step falls through only when it
        /// finds nothing, so an unparsable lookID with lookName "Main" still triggers the look
        /// named "Main", and the index is used only when both fail.
        /// </summary>
        private void RequestAudienceLookTriggerHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            dynamic request = data;
            if (Guid.TryParse((string)request.lookID, out Guid lookID))
            {
                AudienceLook? lookByID = AudienceLooks?.FirstOrDefault(l => l.ID == lookID);
                if (lookByID is not null)
                {
                    TriggerLook?.Invoke(lookByID);
                    return;
                }
            }

            string lookName = request.lookName;
            if (!string.IsNullOrEmpty(lookName))
            {
                AudienceLook? lookByName = AudienceLooks?.FirstOrDefault(l => l.Name == lookName);
                if (lookByName is not null)
                {
                    TriggerLook?.Invoke(lookByName);
                    return;
                }
            }

            int lookIndex = request.lookIndex;
            if (lookIndex >= 0 && lookIndex < (AudienceLooks?.Count ?? 0))
            {
                AudienceLook? lookByIndex = AudienceLooks?.ElementAtOrDefault(lookIndex);
                if (lookByIndex is not null)
                    TriggerLook?.Invoke(lookByIndex);
            }
        }

        #endregion

        #region Macros

        /// <summary>
        /// The macro index is the position in the flattened collection, the same order that
        /// RequestMacrosTriggerHandler counts in. Colors go out in the form EncodeColor produces.
        /// </summary>
        private void RequestMacrosHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            if (MacroSource is null)
                return;

            sendResponse(JObject.FromObject(new
            {
                macros = MacroSource.FlatCollection.Select(macro => new
                {
                    macroName = macro.Name,
                    macroID = macro.ID.ToString(),
                    macroIndex = MacroSource.FlatCollection.IndexOf(macro),
                    macroColor = macro.Color.EncodeColor()
                })
            }), true);
        }

        /// <summary>
        /// Uses the same lookup order as looks: ID, then name, then index into the flattened
        /// collection.
        /// </summary>
        private void RequestMacrosTriggerHandler(JObject data, RemoteClient client, SendResponseDelegate sendResponse)
        {
            dynamic request = data;
            if (Guid.TryParse((string)request.macroID, out Guid macroID))
            {
                ProPresenterMacro? macroByID = MacroSource?.FlatCollection.FirstOrDefault(l => l.ID == macroID);
                if (macroByID is not null)
                {
                    TriggerMacro?.Invoke(macroByID);
                    return;
                }
            }

            string macroName = request.macroName;
            if (!string.IsNullOrEmpty(macroName))
            {
                ProPresenterMacro? macroByName = MacroSource?.FlatCollection.FirstOrDefault(l => l.Name == macroName);
                if (macroByName is not null)
                {
                    TriggerMacro?.Invoke(macroByName);
                    return;
                }
            }

            int macroIndex = request.macroIndex;
            // Count() may enumerate the flattened collection, and ElementAtOrDefault below walks
            // it again.
            if (macroIndex >= 0 && macroIndex < (MacroSource?.FlatCollection.Count() ?? 0))
            {
                ProPresenterMacro? macroByIndex = MacroSource?.FlatCollection.ElementAtOrDefault(macroIndex);
                if (macroByIndex is not null)
                    TriggerMacro?.Invoke(macroByIndex);
            }
        }

        #endregion

        #region Notifications

        /// <summary>
        /// Broadcasts only for the Presentation and Announcement destinations; any other
        /// destination sends nothing.
        /// </summary>
        public void NotifySlideTriggered(IArrangedCue arrangedCue, int buildPosition, OutputDestination destination)
        {
            if (destination == OutputDestination.Presentation)
            {
                // Nothing is sent when the active item is not a document or has no presentation
                // loaded.
                if ((ActivePlaylistItem as IDocumentCue)?.DocumentAction?.Presentation is null)
                    return;

                string presentationPath = DocumentCueToPath(ActivePlaylistItem as IDocumentCue);
                // The playlist form lets clients match the slide to the playlist entry they
                // opened; the index counts visible items only, as path lookup does.
                if (ActivePlaylistItem is not null && (ActivePlaylist?.Contains(ActivePlaylistItem) ?? false))
                    presentationPath = $"{GeneratePlaylistPath(ActivePlaylist)}:{ActivePlaylist.Where(i => !i.IsHidden).ToList().IndexOf(ActivePlaylistItem)}";

                // The index is -1 when the slide is not in the active arrangement or no
                // arrangement is active.
                int? slideIndex = (ActivePlaylistItem as IDocumentCue)?.DocumentAction?.ActiveArrangement?.ArrangedCues.IndexOf(arrangedCue);
                Broadcast(PresentationTriggerIndexAction, JObject.FromObject(new
                {
                    slideIndex = slideIndex ?? -1,
                    presentationPath,
                    presentationDestination = (int)destination
                }));
            }
            else if (destination == OutputDestination.Announcement)
            {
                // Announcement slides are located through their own presentation's source file
                // rather than through the active item. Both the slide index and the path can come
                // out null or empty when that lookup fails.
                DocumentCue? document = Libraries?.FindDocument(arrangedCue.Source?.ParentPresentation?.SourceFile);
                int? slideIndex = document?.DocumentAction.ActiveArrangement?.ArrangedCues.IndexOf(arrangedCue);
                Broadcast(PresentationTriggerIndexAction, JObject.FromObject(new
                {
                    slideIndex,
                    presentationPath = DocumentCueToPath(document),
                    presentationDestination = (int)destination
                }));
            }
        }

        /// <summary>
        /// The clock is found by its active timer, and nothing is sent for a timer that belongs to
        /// no clock. Like the other per-clock broadcasts, clockInfo repeats the fields positionally
        /// with a 1-based index, so the clock at index 0 sends [1, running, time].
        /// </summary>
        private void NotifyClockTimerStartStop(TimerBase? timer)
        {
            int clockIndex = Timers?.FindIndex(t => t.Active == timer) ?? -1;
            if (clockIndex < 0)
                return;

            timer.ThrowWhenNull("timer");
            string clockTime = TimeToString(timer.RunningTime);
            Broadcast(RequestClockStartStopAction, JObject.FromObject(new
            {
                clockTime,
                clockState = timer.IsTimerRunning,
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, timer.IsTimerRunning, clockTime }
            }));
        }

        /// <summary>
        /// Only the index is sent; clients are expected to re-read times from the clockCurrentTimes
        /// ticks.
        /// </summary>
        private void NotifyClockReset(TimerBase timer)
        {
            int clockIndex = Timers?.FindIndex(t => t.Active == timer) ?? -1;
            if (clockIndex < 0)
                return;

            Broadcast(RequestClockResetIndexAction, JObject.FromObject(new { clockIndex }));
        }

        /// <summary>
        /// Matched on the TimerData itself, since the name belongs to it and not to its source.
        /// </summary>
        private void NotifyClockNameChanged(TimerData? timer)
        {
            int clockIndex = Timers?.FindIndex(t => t == timer) ?? -1;
            if (clockIndex < 0)
                return;

            timer.ThrowWhenNull("timer");
            Broadcast(RequestClockNameChangedAction, JObject.FromObject(new
            {
                clockName = timer.Name,
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, timer.Name }
            }));
        }

        /// <summary>
        /// Sends every clock again because an add or remove shifts the indices of all the clocks
        /// after it.
        /// </summary>
        private void NotifyTimersCollectionChanged()
        {
            if (Timers is null)
                return;

            Broadcast(RequestClockDeleteAddAction, JObject.FromObject(new { clockInfo = Timers.Select(EncodeClockChange) }));
        }

        /// <summary>
        /// Clocks are matched here by source timer, unlike start/stop and reset, which match the
        /// active timer.
        /// </summary>
        private void NotifyClockDurationChanged(TimerBase? timer)
        {
            if (Timers is null)
                return;

            int clockIndex = Timers.FindIndex(t => t.Source == timer);
            if (clockIndex < 0)
                return;

            timer.ThrowWhenNull("timer");
            string clockDuration = TimeToString(timer.TimerType == TimerType.CountdownToTime ? timer.EndTime : timer.StartTime);
            Broadcast(RequestClockDurationChangedAction, JObject.FromObject(new
            {
                clockDuration,
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, clockDuration }
            }));
        }

        /// <summary>
        /// The clockInfo array carries the type number as a string, while clockType carries it as a
        /// number.
        /// </summary>
        private void NotifyClockTypeChanged(TimerBase timer)
        {
            if (Timers is null)
                return;

            int clockIndex = Timers.FindIndex(t => t.Source == timer);
            if (clockIndex < 0)
                return;

            Broadcast(RequestClockTypeChangedAction, JObject.FromObject(new
            {
                clockType = (int)timer.TimerType,
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, ((int)timer.TimerType).ToString() }
            }));
        }

        /// <summary>
        /// Sends the format as a number, by name, and in the positional clockInfo array.
        /// </summary>
        private void NotifyTimeFormatChanged(CountdownToTime? countdownToTime)
        {
            if (Timers is null || countdownToTime is null)
                return;

            int clockIndex = Timers.FindIndex(t => t.Source == countdownToTime);
            if (clockIndex < 0)
                return;

            Broadcast(RequestClockFormatChangedAction, JObject.FromObject(new
            {
                clockTimePeriodFormat = (int)countdownToTime.TimeFormat,
                clockFormat = BuildClockFormat(countdownToTime),
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, (int)countdownToTime.TimeFormat }
            }));
        }

        /// <summary>
        /// The clock's period format by name (AM, PM or TwentyFour), beside its number in
        /// clockTimePeriodFormat.
        /// </summary>
        private static string BuildClockFormat(CountdownToTime countdownToTime) => countdownToTime.TimeFormat.ToString();

        /// <summary>
        /// Plain countdowns have no end time to report, so their changes stop here.
        /// </summary>
        private void NotifyEndTimeChanged(TimerBase? timer)
        {
            if (Timers is null || timer is null || timer.TimerType == TimerType.Countdown)
                return;

            int clockIndex = Timers.FindIndex(t => t.Source == timer);
            if (clockIndex < 0)
                return;

            string clockEndTime = TimeToString(timer.EndTime);
            Broadcast(RequestClockEndTimeChangedAction, JObject.FromObject(new
            {
                clockEndTime,
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, clockEndTime }
            }));
        }

        /// <summary>
        /// Matched by source timer, like the other setting broadcasts.
        /// </summary>
        private void NotifyClockOverrrunChanged(TimerBase? timer)
        {
            if (Timers is null || timer is null)
                return;

            int clockIndex = Timers.FindIndex(t => t.Source == timer);
            if (clockIndex < 0)
                return;

            Broadcast(RequestClockOverrunChangedAction, JObject.FromObject(new
            {
                clockOverrun = timer.IsOverRunAllowed,
                clockIndex,
                clockInfo = new object[] { clockIndex + 1, timer.IsOverRunAllowed }
            }));
        }

        /// <summary>
        /// The Where is deferred, so Empty and Select each re-read Timers. Times come from each
        /// clock's active timer. The lock stays held during the broadcast because the recipient
        /// filter is the subscriber list's own Contains method.
        /// </summary>
        private void UpdateCurrentTimers_Tick(object? sender, EventArgs e)
        {
            IEnumerable<TimerData>? timers = Timers?.Where(t => t?.Source is not null);
            if (timers?.Empty() ?? true)
                return;

            lock (_subscribedTimerClientsGate)
            {
                _broadcast(RequestClockCurrentTimesAction, JObject.FromObject(new
                {
                    clockTimes = timers.Select(t => TimeToString(t.Active?.RunningTime))
                }), _subscribedTimerClients.Contains);
            }
        }

        /// <summary>
        /// Sends the same payload as the messageRequest reply, under the same action name.
        /// </summary>
        private void NotifyMessagesUpdated()
        {
            if (Messages is null)
                return;

            Broadcast(RequestMessageAction, EncodeMessages());
        }

        /// <summary>
        /// The index is -1 when the message is not in the collection or there is no collection.
        /// </summary>
        public void NotifyMessageShown(Message? message)
        {
            if (message is null)
                return;

            Broadcast(RequestMessageSendAction, JObject.FromObject(new { messageIndex = Messages?.IndexOf(message) ?? -1 }));
        }

        public void NotifyMessageHidden(Message? message)
        {
            if (message is null)
                return;

            Broadcast(RequestMessageHideAction, JObject.FromObject(new { messageIndex = Messages?.IndexOf(message) ?? -1 }));
        }

        public void NotifyClearAll()
        {
            Broadcast(RequestClearAllAction);
        }

        /// <summary>
        /// An Announcement destination maps to clearAnnouncements; every other destination maps to
        /// clearText.
        /// </summary>
        public void NotifySlideCleared(OutputDestination destination)
        {
            Broadcast(destination == OutputDestination.Announcement ? RequestClearAnnouncementAction : RequestClearTextAction);
        }

        public void NotifyBackgroundCleared()
        {
            Broadcast(RequestClearVideoAction);
        }

        public void NotifyAudioCleared()
        {
            Broadcast(RequestClearAudioAction);
        }

        public void NotifyPropCleared()
        {
            Broadcast(RequestClearPropsAction);
        }

        /// <summary>
        /// Track details are sent only when there is a cue. The play state is always sent
        /// afterwards, as "Playing" or "Pause".
        /// </summary>
        public void NotifyAudioTriggered(MediaCue? cue, bool audioIsPlaying)
        {
            if (cue is not null)
                Broadcast(RequestAudioTriggeredAction, JObject.FromObject(new
                {
                    audioName = cue.MediaAction?.AudioMedia?.SourceFile.Filename,
                    audioArtist = cue.MediaAction?.AudioMedia?.Metadata?.Artist
                }));

            Broadcast(RequestAudioPlayPauseAction, JObject.FromObject(new { audioPlayPause = audioIsPlaying ? "Playing" : "Pause" }));
        }

        /// <summary>
        /// Wired to the layout map's DataModified in the StageScreenLayoutMap setter, and public so
        /// the host can call it too. It sends nothing unless screens, map and layouts are all set.
        /// </summary>
        public void NotifyStageScreenLayoutsChanged()
        {
            if (StageScreens is null || StageScreenLayoutMap is null || StageLayouts is null)
                return;

            Broadcast(RequestStageDisplaySetsAction, JObject.FromObject(new
            {
                stageScreens = StageScreens.Where(s => StageScreenLayoutMap.ContainsKey(s)).Select(s => new
                {
                    stageScreenName = s.Name,
                    stageScreenUUID = s.ID,
                    stageLayoutSelectedLayoutUUID = StageScreenLayoutMap[s]?.ID
                }),
                stageLayouts = StageLayouts.DefaultArrangement.ArrangedCues.Select(l => new
                {
                    stageLayoutName = l.Source.Name,
                    stageLayoutUUID = l.Source.ID
                })
            }));
        }

        private void MacroSource_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyMacrosChanged();
        }

        /// <summary>
        /// Internal so the host can push the list after changes that MacroCollectionsChanged does
        /// not signal. The payload matches the macrosRequest reply.
        /// </summary>
        internal void NotifyMacrosChanged()
        {
            if (MacroSource is null)
                return;

            Broadcast(RequestMacrosAction, JObject.FromObject(new
            {
                macros = MacroSource.FlatCollection.Select(macro => new
                {
                    macroName = macro.Name,
                    macroID = macro.ID.ToString(),
                    macroIndex = MacroSource.FlatCollection.IndexOf(macro),
                    macroColor = macro.Color.EncodeColor()
                })
            }));
        }

        private void AudienceLooks_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyLooksChanged();
        }

        /// <summary>
        /// The payload matches the looksRequest reply, including activeLook from the last
        /// UpdateLiveLook.
        /// </summary>
        private void NotifyLooksChanged()
        {
            if (AudienceLooks is null)
                return;

            Broadcast(RequestAudienceLooksAction, JObject.FromObject(new
            {
                looks = AudienceLooks.Select(look => new
                {
                    lookName = look.Name,
                    lookID = look.ID.ToString(),
                    lookIndex = AudienceLooks.IndexOf(look)
                }),
                activeLook = new
                {
                    lookName = _liveLook?.Live.Name ?? "",
                    lookID = _liveLook?.OriginalID.ToString()
                }
            }));
        }

        #endregion

        /// <summary>
        /// A null time and TimeSlice.MaxValue both produce the "--:--:--" placeholder, so clients
        /// never see the maximum value as a real time.
        /// </summary>
        private string TimeToString(TimeSlice? time)
        {
            if (time.HasValue && time != TimeSlice.MaxValue)
                return TimeSliceHelper.TimeSliceToString(time.Value, false);

            return "--:--:--";
        }

        /// <summary>
        /// Returns an empty string when there is no document, presentation or source file.
        /// Directory separators become the alternate separator, so on Windows "Songs\Opening"
        /// becomes "Songs/Opening".
        /// </summary>
        private string DocumentCueToPath(IDocumentCue? documentCue)
        {
            RelativePath? sourceFile = documentCue?.DocumentAction?.Presentation?.SourceFile;
            return (sourceFile is not null ? (string)sourceFile : string.Empty).Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }
    }
}
