/*
 * Drives timecode-triggered playback of a library playlist. The view model gets its settings
 * object from the timecode service, so the device, channel, format, offset, playlist and active
 * flag it shows and edits live on the service. When a playlist is selected, it follows that
 * playlist's document cues, their document actions and the actions' presentation timelines. Items
 * from timelines with timecode enabled go into an observable collection, which is paired
 * one-to-one with item view models. Any change to those items is debounced and sent to the service
 * as the session's sequence items. Property changes from the settings, the service and the item
 * view models are relayed through linked properties, and disposal removes every subscription.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Input;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using ProPresenter.DO;
using ProPresenter.Controller;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Timecode;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.Timecode;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Background;
using Pro.Common.ErrorReporting;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Common.SourceGenerator.Attributes;
using Pro.ssAPI.Devices;
using Pro.UI.Components;

namespace ProPresenter.ViewModels
{
    /// <summary>
    ///   Defines the <see cref="TimecodeVM" /> viewmodel.
    /// </summary>
    [Disposable(nameof(_debouncer), nameof(_playlistDocuments))]
    public partial class TimecodeVM : LinkedNotifyPropertyChangedBase, ITimecodeVM
    {
        #region Members

        /// <summary>
        ///   The selected playlist.
        /// </summary>
        private Playlist<ProPresenterCue> _selectedPlaylist;

        /// <summary>
        ///   Indicates whether the add popup is open.
        /// </summary>
        private bool _isPopupOpen;

        /// <summary>
        ///   The <see cref="ITimecodeSettings" /> instance.
        /// </summary>
        private readonly ITimecodeSettings _settings;

        /// <summary>
        ///   The <see cref="ITimecodeService" /> instance.
        /// </summary>
        private readonly ITimecodeService _timecodeService;

        /// <summary>
        /// Instance of <see cref="IOutputRepository"/>
        /// </summary>
        private readonly IOutputRepository _outputRepo;

        /// <summary>
        ///   The <see cref="ITimecodeAnalyticsEvents" /> instance.
        /// </summary>
        private readonly ITimecodeAnalyticsEvents _timecodeAnalyticEvents;

        /// <summary>
        ///   The <see cref="IErrorReporter" /> instance.
        /// </summary>
        private readonly IErrorReporter _errorReporter;

        /// <summary>
        /// The default Timecode string when the input is not setup.
        /// </summary>
        private const string TimecodePlaceholder = "--:--:--;--";

        /// <summary>
        /// The <see cref="TimerFormatData"/> instance.
        /// </summary>
        private readonly TimerFormatData _timeFormatData;

        /// <summary>
        ///   The <see cref="IDebouncer{T}" /> for gathering changes in timecode.
        /// </summary>
        private readonly IDebouncer<IEnumerable<ITimecodeItemVM>> _debouncer;

        /// <summary>
        ///     A <see cref="PairedCollection{T1, T2}"/> containing the Timecode View model models
        ///     and thier corrosponding <see cref="ITimeTriggerable"/> data items
        /// </summary>
        private readonly PairedCollection<ITimeTriggerable, ITimecodeItemVM> _timecodeItems;

        /// <summary>
        ///     A <see cref="Collection{T}"/> of <see cref="ITimeTriggerable"/> data items
        /// </summary>
        private readonly TimeTriggerableCollection _timeTriggerableItems = new();

        /// <summary>
        /// Document actions from the selected playlist that are subscribed for Presentation
        /// changes. An action is in this set exactly while its handler is attached, so
        /// UnsubscribeDocumentAction detaches only the actions it can remove.
        /// </summary>
        private readonly HashSet<IDocumentAction> _timecodeDocumentActions = [];

        /// <summary>
        /// Document cues from the selected playlist that are subscribed for DocumentAction changes.
        /// Membership matches handler attachment, as with the action set above.
        /// </summary>
        private readonly HashSet<IDocumentCue> _timecodeDocumentCues = [];

        /// <summary>
        /// Presentation timelines whose collection and property events are hooked. SetupTimeline
        /// and TearDownTimeline use this set as a guard, so a timeline shared by several cues is
        /// hooked and its items are added only once.
        /// </summary>
        private readonly HashSet<DO.Presentation.Timeline> _timecodeTimelines = [];
        
        /// <summary>
        /// Gets the lease holder for the documents
        /// </summary>
        private readonly DocumentLeaseHolder _playlistDocuments;

        #endregion

        #region Properties

        /// <inheritdoc cref="ITimecodeVM.TimecodeTimeStr"/>
        public string TimecodeTimeStr
        {
            get
            {
                // With no audio input whose UUID matches the saved DeviceID, the placeholder is
                // shown instead of a time.
                if (!IsInputConfigured)
                {
                    return TimecodePlaceholder;
                }

                // Time is read in seconds from the service's current playback status and formatted
                // with its framerate as long hours, minutes and seconds with no milliseconds. If
                // there is no status yet, time 0 and framerate 0 are passed.
                return TimerHelper.FormatTime(TimeSlice.FromSeconds(_timecodeService.CurrentTimecodePlaybackStatus?.Time ?? 0),
                                              _timecodeService.CurrentTimecodePlaybackStatus?.Framerate ?? 0,
                                              true,
                                              _timeFormatData);
            }
        }

        /// <inheritdoc cref="ITimecodeVM.State"/>
        public ProPresenterCore.ProCore.Interop.TimedPlaybackState State => _timecodeService.CurrentTimecodePlaybackStatus?.State ?? default;

        /// <inheritdoc cref="ITimecodeVM.SelectedDevice"/>
        public IAudioInputDevice SelectedDevice
            => _outputRepo.AudioInputDeviceCollection.FirstOrDefault(a => a.UUID == _settings.DeviceID);

        /// <inheritdoc cref="ITimecodeVM.IsInputConfigured"/>
        public bool IsInputConfigured => SelectedDevice != null;

        /// <inheritdoc cref="ITimecodeVM.Devices"/>
        public AudioInputDeviceCollection Devices => _outputRepo.AudioInputDeviceCollection;

        /// <inheritdoc cref="ITimecodeVM.Channel"/>
        public int Channel => _settings.Channel;

        /// <inheritdoc cref="ITimecodeVM.Channels"/>
        public IEnumerable<int> Channels => SelectedDevice != null
                                                ? Enumerable.Range(1, SelectedDevice.ChannelCount)
                                                : ([]);
        

        /// <inheritdoc cref="ITimecodeVM.Format"/>
        public TimecodeFormat Format => _settings.Format;

        /// <inheritdoc cref="ITimecodeVM.Formats"/>
        public IEnumerable<TimecodeFormat> Formats => Enum.GetValues<TimecodeFormat>();

        /// <inheritdoc cref="ITimecodeVM.Offset"/>
        public double Offset
        {
            // Offset is stored only in the settings. Its change notification reaches the view
            // through the Offset link set up in the constructor.
            get => _settings.Offset;
            set => _settings.Offset = value;
        }

        /// <inheritdoc cref="ITimecodeVM.Playlists"/>
        public LibraryPlaylistCollection Playlists { get; }

        /// <inheritdoc cref="TimecodeVM.SelectedPlaylist"/>
        public Playlist<ProPresenterCue> SelectedPlaylist
        {
            get => _selectedPlaylist;
            set
            {
                // SetValue gives the callback the old and new playlists. The old one is torn down
                // before the new one is set up, so its subscriptions and held documents are
                // released before the new playlist's are taken.
                this.SetValue(
                    nameof(SelectedPlaylist),
                    ref _selectedPlaylist,
                    value,
                    (o, n) =>
                    {
                        // Tear-down unhooks the old playlist, releases its held documents, and
                        // removes its timelines' items from the triggerable collection.
                        if (o != null)
                        {
                            TearDownPlaylist(o);
                        }

                        if (n != null)
                        {
                            SetupPlaylist(n);
                        }

                        // The choice is saved by ID. Clearing the selection saves Guid.Empty,
                        // which the Startup analytic later reads as "no playlist".
                        _settings.Playlist = n?.ID ?? Guid.Empty;
                    });
            }
        }

        /// <inheritdoc cref="ITimecodeVM.IsActive"/>
        /// <remarks>
        /// Reads always return <value><see langword="false" /></value> unless the input
        /// is configured.
        /// </remarks>
        public bool IsActive
        {
            // Reads false whenever no device is configured, even if the saved flag is true. Writes
            // go straight to the settings whether or not a device exists.
            get => _settings.IsActive && IsInputConfigured;
            set => _settings.IsActive = value;
        }

        /// <inheritdoc cref="ITimecodeVM.IsPopupOpen"/>
        public bool IsPopupOpen
        {
            get => _isPopupOpen;
            set => this.SetValue(nameof(IsPopupOpen), ref _isPopupOpen, value);
        }

        /// <inheritdoc cref="ITimecodeVM.Items"/>
        public ICollectionView Items { get; }

        /// <inheritdoc cref="ITimecodeVM.SelectPlaylistCommand"/>
        public ICommand<Playlist<ProPresenterCue>> SelectPlaylistCommand
            => new RelayCommand<Playlist<ProPresenterCue>>(SelectPlaylistCommandExecuted);

        /// <inheritdoc cref="ITimecodeVM.ToggleTimecodeCommand"/>
        public ICommand ToggleTimecodeCommand { get; }

        /// <inheritdoc cref="ITimecodeVM.SelectDeviceCommand"/>
        public ICommand<IAudioInputDevice> SelectDeviceCommand { get; }

        /// <inheritdoc cref="ITimecodeVM.SelectChannelCommand"/>
        public ICommand<int> SelectChannelCommand
            => new RelayCommand<int>((i) => _settings.Channel = i);

        /// <inheritdoc cref="ITimecodeVM.SelectFormatCommand"/>
        public ICommand<TimecodeFormat> SelectFormatCommand 
            => new RelayCommand<TimecodeFormat>(f => _settings.Format = f);

        /// <inheritdoc cref="ITimecodeVM.MonitorCommand"/>
        public ICommand<bool> MonitorCommand { get; }

        #endregion

        #region Constructor

        /// <inheritdoc cref="TimecodeVM" />
        public TimecodeVM(ITimecodeService timecodeService,
                          IProPresenterResourceService proResources,
                          IOutputRepository outputRepo,
                          ITimecodeAnalyticsEvents timecodeAnalyticEvents,
                          IDebouncerFactory debouncerFactory,
                          ITimecodeItemVMFactory timecodeItemVMFactory,
                          IErrorReporter errorReporter,
                          IDocumentLifecycleService documentLifecycleService)
            : base()

        {
            // Services are stored before anything below reads them. The settings, the debouncer
            // and the playlist selection all depend on them.
            _timecodeService = timecodeService;
            _outputRepo = outputRepo;
            _timecodeAnalyticEvents = timecodeAnalyticEvents;
            _errorReporter = errorReporter;
            // Holds document leases for the selected playlist's actions. It is passed new IDs on
            // each reconciliation and released on playlist tear-down.
            _playlistDocuments = new(documentLifecycleService);
            // This format is used only by TimecodeTimeStr.
            _timeFormatData = new()
            {
                HourFormat = TimerFormatStyle.Long,
                MinuteFormat = TimerFormatStyle.Long,
                SecondFormat = TimerFormatStyle.Long,
                MillisecondFormat = TimerFormatStyle.None,
            };
            Playlists = proResources.LibraryPlaylists;
            // This is the service's own settings object, not a copy. Every setter and command here
            // changes the active timecode configuration directly.
            _settings = _timecodeService.ActiveTimecodeSettings;

            // Calls made close together collapse into one push, using a delay argument of 200. The
            // callback ignores the value it is given and rebuilds the sequence from _timecodeItems
            // at the time it fires. The returned task is not awaited.
            _debouncer = debouncerFactory.Create<IEnumerable<ITimecodeItemVM>>((i) =>
            {
                _ = _timecodeService.UpdateSessionSequenceItemsAsync(GetItems())
                                                                .ExecuteAsync();
            }, 200);

            // Initialize Commands
            ToggleTimecodeCommand = new AsyncRelayCommand(ToggleTimecodeCommandExecutedAsync);
            // Device selection writes the DeviceID and may disengage playback; SetInputAsync uses
            // the same method.
            SelectDeviceCommand = new AsyncRelayCommand<IAudioInputDevice>(SelectDeviceCommandExecutedAsync);
            // Monitoring runs through an async void wrapper that reports its own errors.
            MonitorCommand = new RelayCommand<bool>(MonitorCommandExecuted);

            // Select playlist
            SelectedPlaylist = Playlists.GetPlaylists(p => p.ID == _settings.Playlist)?.FirstOrDefault() as Playlist<ProPresenterCue>;

            // Setup the timecode items
            _timecodeItems = new PairedCollection<ITimeTriggerable, ITimecodeItemVM>(_timeTriggerableItems,
                                                                                     (i) => timecodeItemVMFactory.Create(i),
                                                                                     (vm) =>
                                                                                     {
                                                                                         // Item view models removed from the paired
                                                                                         // collection are disposed here. OnDispose disposes
                                                                                         // those still present at the end.
                                                                                         vm.Dispose();
                                                                                     });

            // Setup linked properties
            this.LinkProperties(nameof(TimecodeSettings.DeviceID),
                                [nameof(TimecodeVM.SelectedDevice),
                                 nameof(TimecodeVM.Channels),
                                 nameof(TimecodeVM.IsInputConfigured),
                                 nameof(TimecodeVM.IsActive),
                                 nameof(TimecodeVM.TimecodeTimeStr)]);
            // Each link ties a property name raised by the settings, the service or an item view
            // model to the view-model properties that depend on it. The PropertyChanged handlers
            // attached below pass those events to RaiseLinkedValues.
            this.LinkProperties(nameof(TimecodeSettings.Channel),
                                nameof(TimecodeVM.Channel));
            this.LinkProperties(nameof(TimecodeSettings.Format),
                                nameof(TimecodeVM.Format));
            this.LinkProperties(nameof(TimecodeSettings.Offset),
                                nameof(TimecodeVM.Offset));
            this.LinkProperties(nameof(TimecodeSettings.Playlist),
                                nameof(TimecodeVM.SelectedPlaylist));
            this.LinkProperties(nameof(TimecodeSettings.IsActive),
                                nameof(TimecodeVM.IsActive));
            // A new playback status refreshes both the displayed time and the playback state.
            this.LinkProperties(nameof(TimecodeService.CurrentTimecodePlaybackStatus),
                                [nameof(TimecodeVM.TimecodeTimeStr), nameof(TimecodeVM.State)]);
            // Item view models raise PropertyChanged into RaiseLinkedValues through SetupItemVM,
            // so a change to any item's Time schedules a debounced sequence push.
            this.LinkAction(nameof(ITimecodeItemVM.Time), () => _debouncer.Invoke(_timecodeItems));

            // These handlers are detached in OnDispose.
            _settings.PropertyChanged += RaiseLinkedValues;
            _timecodeService.PropertyChanged += RaiseLinkedValues;

            // Items Collection
            Items = CollectionViewSource.GetDefaultView(_timecodeItems);

            // Live sorting on Time keeps the view in ascending order when an item's Time changes,
            // not only when items are added.
            if (Items is ListCollectionView collection)
            {
                collection.SortDescriptions.Add(new SortDescription(nameof(ITimecodeItemVM.Time),
                                                                     ListSortDirection.Ascending));
                collection.IsLiveSorting = true;
                collection.LiveSortingProperties.Add(nameof(ITimecodeItemVM.Time));
            }

            // A playback session is created at start-up only if the saved device is present. The
            // task is discarded. ToggleTimecodeCommandExecutedAsync creates a session later if no
            // handle exists.
            if (SelectedDevice != null)
            {
                _ = _timecodeService.CreateTimecodePlaybackSessionAsync(GetItems());
            }

            // The collection handler is attached before the existing view models are hooked. The
            // paired collection was built from items that SelectedPlaylist had already added, so
            // those view models need SetupItemVM here.
            _timecodeItems.CollectionChanged += TimecodeItems_CollectionChanged;
            _timecodeItems.ForEach(SetupItemVM);

            // Record timecode start analytic
            if (_timecodeService.ActiveTimecodeSettings?.IsActive ?? false)
            {
                // Counts cues in the selected playlist whose presentation timeline has timecode
                // enabled. For example, a playlist of three document cues with two enabled
                // timelines gives 2; with no playlist the count is 0.
                var timecodeItemCount = SelectedPlaylist?.OfType<IDocumentCue>().Count(d => d.DocumentAction?.Presentation?.PresentationTimeline.IsTimecodeEnabled ?? false) ?? 0;
                // Passes true as the startup flag, unlike the toggle path, which passes false.
                _timecodeAnalyticEvents.Activate(timecodeItemCount,
                                                 _timeTriggerableItems.Count,
                                                 true);
            }

            // Reports whether a device ID is set, whether timecode is active, and whether a
            // playlist ID other than Guid.Empty is saved.
            _timecodeAnalyticEvents
                .Startup(!string.IsNullOrEmpty(_timecodeService.ActiveTimecodeSettings?.DeviceID),
                         _timecodeService.ActiveTimecodeSettings?.IsActive ?? false,
                         _timecodeService.ActiveTimecodeSettings?.Playlist != Guid.Empty);
        }
        #endregion

        #region Private Events

        private void TimecodeItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Removed view models are unhooked and added ones hooked before the push, so only
            // current items feed RaiseLinkedValues and DataModified.
            e.OldItems?.OfType<ITimecodeItemVM>().ForEach(TeardownItemVM);
            e.NewItems?.OfType<ITimecodeItemVM>().ForEach(SetupItemVM);
            // Any add or remove in the paired collection schedules a debounced push of the whole
            // sequence.
            _debouncer.Invoke(_timecodeItems);
        }

        private void SetupItemVM(ITimecodeItemVM vm)
        {
            vm.PropertyChanged += RaiseLinkedValues;
            // Edits to the underlying data item also schedule a push, even when the view model's
            // own properties are unchanged.
            vm.Item.DataModified += TimeTriggerableItems_DataModified;
        }

        private void TeardownItemVM(ITimecodeItemVM vm)
        {
            // Must mirror SetupItemVM exactly so a removed view model no longer triggers pushes.
            vm.PropertyChanged -= RaiseLinkedValues;
            vm.Item.DataModified -= TimeTriggerableItems_DataModified;
        }

        private void TimeTriggerableItems_DataModified() => _debouncer.Invoke(_timecodeItems);

        #endregion

        #region Private Functions

        /// <summary>
        /// Hooks the playlist first, then reconciles so its current cues, actions and timelines are
        /// tracked at once.
        /// </summary>
        private void SetupPlaylist(Playlist<ProPresenterCue> newPlaylist)
        {
            newPlaylist.CollectionChanged += Playlist_CollectionChanged;
            UpdateTimelineReferences(newPlaylist);
        }

        private void TearDownPlaylist(Playlist<ProPresenterCue> oldPlaylist)
        {
            oldPlaylist.CollectionChanged -= Playlist_CollectionChanged;
            // Leases are released before the unsubscribes that follow.
            _playlistDocuments.Release();
            
            // Each set is copied with ToArray because the unsubscribe methods remove entries from
            // the set being walked. Tearing down the timelines also removes their items from
            // _timeTriggerableItems, which drives view model disposal.
            _timecodeDocumentActions.ToArray().ForEach(UnsubscribeDocumentAction);
            _timecodeDocumentCues.ToArray().ForEach(UnsubscribeDocumentCue);
            _timecodeTimelines.ToArray().ForEach(TearDownTimeline);
        }

        private void Playlist_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or move in the playlist triggers a full reconciliation, not a
            // per-item update.
            if (sender is Playlist<ProPresenterCue> playlist)
            {
                UpdateTimelineReferences(playlist);
            }
        }

        /// <summary>
        /// Updates the document action and timeline subscriptions for a playlist.
        /// </summary>
        /// <param name="playlist">The playlist to track timecode dependencies for.</param>
        private void UpdateTimelineReferences(Playlist<ProPresenterCue> playlist)
        {
            // The cue array is materialised once so the action set, the timeline set and the
            // stale-cue check all see the same snapshot.
            var playlistDocumentCues = playlist.OfType<IDocumentCue>().ToArray();
            var playlistDocumentActions = playlistDocumentCues
                                            .Select(d => d.DocumentAction)
                                            .NonNull().ToHashSet();
            // Cues without an action or presentation drop out through NonNull. Timelines are
            // de-duplicated, so two cues on one presentation yield one timeline.
            var playlistTimelines = playlistDocumentCues
                                    .Select(d => d.DocumentAction?.Presentation)
                                    .NonNull()
                                    .Select(d => d.PresentationTimeline)
                                    .ToHashSet();

            // HashSet.Add returns true only for cues not yet tracked, so the Where both records
            // new cues and lets through only those that need a handler. Cues already tracked are
            // not subscribed twice.
            playlistDocumentCues.ToHashSet()
                                .Where(_timecodeDocumentCues.Add)
                                .ForEach(cue => cue.PropertyChanged += DocumentCue_PropertyChanged);
            // Tracked cues no longer in the playlist are unsubscribed. ToArray is needed because
            // UnsubscribeDocumentCue removes from the set being filtered.
            _timecodeDocumentCues.Where((IDocumentCue cue) => !playlistDocumentCues.Contains(cue))
                                 .ToArray()
                                 .ForEach(UnsubscribeDocumentCue);

            // Same add-and-subscribe pattern for document actions: only newly seen actions get a
            // Presentation handler.
            playlistDocumentActions.Where(_timecodeDocumentActions.Add)
                                   .ForEach(documentAction => documentAction.PropertyChanged += DocumentAction_PropertyChanged);
            // The lease holder receives the descriptor IDs of every action in the current
            // playlist, including ones that were already held.
            _playlistDocuments.Hold(playlistDocumentActions.Select(action => action.Descriptor.ID).ToArray());
            _timecodeDocumentActions.Where((IDocumentAction documentAction) => !playlistDocumentActions.Contains(documentAction))
                                    .ToArray()
                                    .ForEach(UnsubscribeDocumentAction);

            // SetupTimeline skips timelines already in the set, so only new ones are hooked and
            // add their items. Then timelines gone from the playlist are torn down. For example,
            // removing the only cue using presentation P removes P's timeline and, if timecode is
            // enabled on it, its items.
            playlistTimelines.ForEach(SetupTimeline);
            _timecodeTimelines.Where((timeline) => !playlistTimelines.Contains(timeline))
                              .ToArray()
                              .ForEach(TearDownTimeline);
        }

        private void UnsubscribeDocumentAction(IDocumentAction documentAction)
        {
            // Detaches only if the action was tracked, so repeated calls are harmless.
            if (_timecodeDocumentActions.Remove(documentAction))
            {
                documentAction.PropertyChanged -= DocumentAction_PropertyChanged;
            }
        }

        private void UnsubscribeDocumentCue(IDocumentCue cue)
        {
            // Same guard as for actions: the handler is removed only once, when the cue leaves the
            // set.
            if (_timecodeDocumentCues.Remove(cue))
            {
                cue.PropertyChanged -= DocumentCue_PropertyChanged;
            }
        }

        private void DocumentCue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of DocumentAction on a tracked cue, with a playlist selected, forces
            // reconciliation. Other property changes are ignored.
            if (e.PropertyName == nameof(IDocumentCue.DocumentAction)
                && sender is IDocumentCue cue
                && _timecodeDocumentCues.Contains(cue)
                && SelectedPlaylist is Playlist<ProPresenterCue> playlist)
            {
                UpdateTimelineReferences(playlist);
            }
        }

        private void DocumentAction_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A tracked action getting a different Presentation may change which timeline is
            // followed, so the whole playlist is reconciled again.
            if (e.PropertyName == nameof(IDocumentAction.Presentation)
                && sender is IDocumentAction documentAction
                && _timecodeDocumentActions.Contains(documentAction)
                && SelectedPlaylist is Playlist<ProPresenterCue> playlist)
            {
                UpdateTimelineReferences(playlist);
            }
        }

        private void SetupTimeline(DO.Presentation.Timeline presentationTimeline)
        {
            // Returning early keeps a shared timeline from being hooked or added to the collection
            // twice.
            if (!_timecodeTimelines.Add(presentationTimeline))
            {
                return;
            }

            presentationTimeline.CollectionChanged += PresentationTimeline_CollectionChanged;
            presentationTimeline.PropertyChanged += PresentationTimeline_PropertyChanged;

            // The timeline is hooked even when timecode is disabled, so a later IsTimecodeEnabled
            // change can add its items.
            if (presentationTimeline.IsTimecodeEnabled)
            {
                _timeTriggerableItems.AddRange(presentationTimeline);
            }
        }

        private void TearDownTimeline(DO.Presentation.Timeline presentationTimeline)
        {
            // Timelines that were never tracked are left alone, which makes repeated tear-downs
            // harmless.
            if (!_timecodeTimelines.Remove(presentationTimeline))
            {
                return;
            }

            UnsubscribeTimeline(presentationTimeline);

            // Items are removed only if the timeline is enabled, matching SetupTimeline, which
            // added them only in that case.
            if (presentationTimeline.IsTimecodeEnabled)
            {
                _timeTriggerableItems.RemoveRange(presentationTimeline);
            }
        }

        /// <summary>
        /// Shared by TearDownTimeline and OnDispose. OnDispose clears the set itself afterwards.
        /// </summary>
        private void UnsubscribeTimeline(DO.Presentation.Timeline presentationTimeline)
        {
            presentationTimeline.CollectionChanged -= PresentationTimeline_CollectionChanged;
            presentationTimeline.PropertyChanged -= PresentationTimeline_PropertyChanged;
        }

        private void PresentationTimeline_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Turning timecode on adds all of the timeline's items to the triggerable collection;
            // turning it off removes them.
            if (sender is DO.Presentation.Timeline item && e.PropertyName is nameof(DO.Presentation.Timeline.IsTimecodeEnabled))
            {
                if (item.IsTimecodeEnabled)
                {
                    _timeTriggerableItems.AddRange(item);
                }
                else
                {
                    _timeTriggerableItems.RemoveRange(item);
                }
            }
        }

        private void PresentationTimeline_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Changes in a disabled timeline are ignored, because its items are not in the
            // collection.
            if (sender is DO.Presentation.Timeline item
                && item.IsTimecodeEnabled)
            {
                // Removed timeline items are matched by reference and dropped from the triggerable
                // collection. The paired collection then removes and disposes their view models.
                e.OldItems?.OfType<ITimeTriggerable>().ForEach(i =>
                    _timeTriggerableItems.RemoveIf((ITimeTriggerable item) => item is ITimeTriggerable trable
                                                                    && trable == i));
                // New timeline items are appended, and the paired collection creates view models
                // for them.
                e.NewItems?.OfType<ITimeTriggerable>().ForEach(i => _timeTriggerableItems.Add(i));
            }
        }

        /// <summary>
        ///     Selects the given playlist.
        /// </summary>
        /// <param name="playlist">The playlist to select.</param>
        private void SelectPlaylistCommandExecuted(Playlist<ProPresenterCue> playlist)
        {
            // Goes through the property setter, so tear-down, set-up and saving the ID all happen.
            SelectedPlaylist = playlist;
        }

        /// <summary>
        /// Toggles timecode playback on or off.
        /// </summary>
        private async Task ToggleTimecodeCommandExecutedAsync()
        {
            // IsActive already reads false without a configured input, so this returns exactly
            // when no device matches the saved DeviceID. Toggling then does nothing.
            if (!IsActive && !IsInputConfigured)
            {
                return;
            }

            // Writes the flipped value to the settings. The reads below use the new state.
            IsActive = !IsActive;

            if (IsActive)
            {
                // Materialised once so session creation and the sequence update receive the same
                // items.
                var items = GetItems().ToArray();
                // A session is created only if the service has no handle, for example when no
                // device existed at construction.
                if(_timecodeService.ActiveSessionHandle == null && SelectedDevice != null)
                {
                    await _timecodeService.CreateTimecodePlaybackSessionAsync(items);
                }
                await _timecodeService.UpdateSessionSequenceItemsAsync(items);
            }
            // Engages or disengages playback after any session work, so activation starts with the
            // current sequence already sent.
            await _timecodeService.Engage(IsActive);


            if (IsActive)
            {
                // This activation count uses every entry in the selected playlist, not only
                // timecode-enabled cues as at start-up.
                _timecodeAnalyticEvents.Activate(SelectedPlaylist?.Count() ?? 0, _timeTriggerableItems.Count, isStartup: false);
            }
        }

        public async Task SetEnabledAsync(bool enabled)
        {
            // Toggles only when the current state differs. A request to enable without a
            // configured input still does nothing, because of the guard in the toggle.
            if (IsActive != enabled)
            {
                await ToggleTimecodeCommandExecutedAsync();
            }
        }

        public Task SetInputAsync(IAudioInputDevice device) => SelectDeviceCommandExecutedAsync(device);

        private async Task SelectDeviceCommandExecutedAsync(IAudioInputDevice? device)
        {
            // Clearing the device stores an empty string, which makes IsInputConfigured false
            // through SelectedDevice.
            _settings.DeviceID = device?.UUID ?? string.Empty;

            // When the device is cleared while the saved flag is on, the flag is turned off and
            // playback is disengaged.
            if(device == null && _settings.IsActive)
            {
                this.IsActive = false;

                await _timecodeService.Engage(false);
            }
        }

        /// <summary>
        /// This is async void, so any exception has to be handled here. Cancellation is ignored,
        /// and other failures go to the error reporter.
        /// </summary>
        private async void MonitorCommandExecuted(bool enable)
        {
            try
            {
                await MonitorExecuted(enable);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                _errorReporter.Error(ex, "Error while changing timecode monitoring");
            }
        }

        private async Task MonitorExecuted(bool enable)
        {
            // Starts or stops timecode capture on the service, according to the flag from the
            // command.
            if (enable)
            {
                await _timecodeService.TimecodeCaptureStartAsync();
            }
            else
            {
                await _timecodeService.TimecodeCaptureStopAsync();
            }
        }

        /// <summary>
        /// Builds one service item per view model from the data item, its offset in seconds and the
        /// view model's SequenceID. For example, an offset of 1.5 s is sent as 1.5.
        /// </summary>
        private IEnumerable<TimecodeItem> GetItems()
            => from item in _timecodeItems
               select new TimecodeItem(item.Item,
                                       item.Item.Offset.TotalSeconds,
                                       item.SequenceID);

        partial void OnDispose()
        {
            // Unhooks every subscription made in the constructor and the set-up methods.
            _settings.PropertyChanged -= RaiseLinkedValues;
            _timecodeService.PropertyChanged -= RaiseLinkedValues;
            _timecodeItems.CollectionChanged -= TimecodeItems_CollectionChanged;

            // Only the playlist handler is removed here. The leases are not released in this
            // method.
            if (SelectedPlaylist is Playlist<ProPresenterCue> playlist)
            {
                playlist.CollectionChanged -= Playlist_CollectionChanged;
            }

            _timecodeDocumentActions.ToArray().ForEach(UnsubscribeDocumentAction);
            _timecodeDocumentCues.ToArray().ForEach(UnsubscribeDocumentCue);
            // Timelines are unsubscribed without tear-down, so their items stay in
            // _timeTriggerableItems. The set is then cleared.
            _timecodeTimelines.ForEach(UnsubscribeTimeline);
            _timecodeTimelines.Clear();
            // Each remaining view model is unhooked and then disposed.
            _timecodeItems.ForEach(vm =>
            {
                TeardownItemVM(vm);
                vm.Dispose();
            });
        }
        #endregion

        /// <summary>
        ///     An observable collection of <see cref="ITimeTriggerable"/> items.
        /// </summary>
        private sealed class TimeTriggerableCollection : ObservableCollection<ITimeTriggerable>, INotifyEnumerableChanged<ITimeTriggerable>
        {
        }
    }
}
