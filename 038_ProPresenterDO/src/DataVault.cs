/*
 * Builds the application-wide document collections, such as timers, playlists, transitions,
 * labels, props, macros, libraries and the calendar, and holds them in static properties.
 * Initialize creates them in seven tiers, each logged and marked with a crash session phase, so
 * that objects built later can take earlier ones as arguments. A second call throws once _app is
 * set. Recent transitions stay in sync with the app object through collection-changed and
 * property-changed handlers, which reserialize the whole list on each change. After building,
 * startup counts go to analytics and VaultInitialized is raised; CleanupAsync later disposes the
 * owning collections concurrently.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Recent;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using Pro.Reporting;
using Pro.Reporting.CrashRecovery;
using Pro.UI.DialogService;
using Pro.UI.InputActions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Capture;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Import;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Label;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Workspaces;
using System.IO.Abstractions;
using Pro.CoreApplication.Media.V2;

namespace ProPresenter.DO
{
    /// <summary>
    /// A local storage for files found in a users Documents (hence "vault") folder
    /// </summary>
    /// <remarks>
    /// Use dependency injection
    /// </remarks>
    public static class DataVault
    {
        /// <summary>
        /// Why Initialize could not build the vault; carried by <see cref="DataVaultException"/>.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// The only code; Initialize throws it when the output repository reports zero
            /// available transitions, before the transition set is built.
            /// </summary>
            FileNotFound = 1,
        }

        /// <summary>
        /// Every collection property is assigned only inside Initialize and stays null until its
        /// tier runs, so it can be null before VaultInitialized fires or after Initialize threw
        /// partway.
        /// </summary>
        public static LibraryCollection LibraryCollection { get; private set; }
        public static LibraryPlaylistCollection LibraryPlaylistCollection { get; private set; }
        public static VisualPlaylistCollection VisualPlaylistCollection { get; private set; }
        public static AudioPlaylistCollection AudioPlaylistCollection { get; private set; }
        public static EffectsPresetCollection EffectsPresetCollection { get; private set; }
        /// <summary>
        /// Fires at the very end of Initialize, after startup analytics are recorded; an exception
        /// in any tier or in analytics means it is never raised.
        /// </summary>
        public static event Action VaultInitialized;

        /// <summary>
        /// Themes and StagePresentation are handed in already built, while most other properties
        /// are constructed inside Initialize.
        /// </summary>
        public static ThemeCollection Themes { get; private set; }
        public static RALVAVIAPresentation RALVAVIAPresentation { get; private set; }
        public static MessageCollection Messages { get; private set; }
        public static TransitionSet Transitions { get; private set; }
        public static IPropCueCollection PropCueCollection { get; private set; }
        public static IPropGroupCollection PropGroupCollection { get; private set; }
        public static IPropSource PropSource { get; private set; }
        public static StagePresentation StagePresentation { get; private set; }
        public static TimerDocument TimerDocument { get; private set; }
        public static PCOOrganization PCOOrganization { get; private set; }
        public static EventCalendar Calendar { get; private set; }

        public static GroupLabelCollection GroupLabels { get; private set; }
        public static SlideLabelCollection SlideLabels { get; private set; }
        public static MacroCollection Macros { get; private set; }
        public static MacroGroupCollection MacroGroups { get; private set; }
        public static IMacroSource MacroSource { get; private set; }
        public static ClearGroupCollection ClearGroups { get; private set; }

        public static PlaylistTemplateCollection PlaylistTemplates { get; private set; }

        /// <summary>
        /// Serves as the guard Initialize checks against repeat calls and as the object
        /// UpdateRecentList writes serialized recent transitions to; while it is null,
        /// UpdateRecentList does nothing.
        /// </summary>
        private static IApp _app;

        /// <summary>
        /// The order of the tiers matters: MediaBinHelper needs the effect presets, Messages needs
        /// Themes, and the sources wrap collections from the same tier. The guard value is assigned
        /// only after the transition collection is read, so an exception before that point still
        /// allows another call.
        /// </summary>
        public static void Initialize(IPresentationFactory presentationFactory, IApp app, ITimerFactory timerFactory,
            ICaptureSettingsDocument captureSettingsDocument, IResiService resiService,
            IPlaylistActionValidatorFactory playlistActionValidatorFactory, IProPresenterResourceService resourceService,
            ILocalization localization, IOutputRepository outputRepository, IAsyncFileImporter importer, IInputActions inputActions,
            IImportProcessFactory importProcessFactory, IMediaImportService mediaImportService,
            IProPresenterDOFactoryProvider factoryProvider, IFileWatcherFactory fileWatcherFactory,
            IFileSystem fileSystem, IFlagService flagService, IUiScheduler scheduler, ILogger logger, IUiDispatcher uiDispatcher,
            IActionBinderFactory actionBinderFactory, IProPresenterCueFactory cueFactory, IGeneral general,
            IMessageDialogService messageDialogService, IMediaServiceV2 mediaService, IAsyncExecutor asyncExecutor,
            ThemeCollection themeCollection,
            ICollectionStorage collectionStorage,
            ICommonPathsWrapper commonPathsWrapper,
            ICurrentTime currentTime,
            StagePresentation stagePresentation,
            ILocalDocumentSyncerFactory localTimerDocumentSyncerFactory,
            IChangeDirectoryPrompt changeDirectoryPrompt,
            IDocumentLifecycleService documentLifecycleService,
            IPresentationAvailability availability)
        {
            // Refuses any call after _app has been set, including a retry after a later tier
            // threw, because nothing resets _app.
            if (_app != null)
            {
                throw new InvalidOperationException();
            }

            // One transition collection is shared by audio playlists, the transition set, RALVAVIA,
            // props and media playlists, so all of them see the same output transitions.
            var transitionCollection = outputRepository.AvailableTransitions;

            Log.Info("Initializing the data vault...");

            // Set before any collection is created, so from here on a repeated Initialize is
            // refused even if a later tier fails.
            _app = app;

            // Each tier records its phase before doing work, so a failure during construction can
            // be tied to the tier that was running.
            CrashSession.SetPhase("Data vault tier 1");

            Log.Info("Data vault tier 1 [timers, audio playlists, effect presets, transitions, pco, group labels, slide labels]...");

            // This one provider, rooted at "Configuration", is shared by TimerDocument,
            // RALVAVIAPresentation and Messages; transitions get their own provider rooted at the
            // transition presets path.
            var workspacePathProvider = new WorkspacePathProvider("Configuration", changeDirectoryPrompt);

            Log.Info("Loading timers...");
            // Built first; it takes only injected services and no other vault collection.
            TimerDocument = new TimerDocument(scheduler, flagService, factoryProvider,
                localTimerDocumentSyncerFactory, workspacePathProvider);

            Log.Info("Loading audio playlists...");
            // Receives the shared transition collection, as do RALVAVIA, props and media playlists
            // later.
            AudioPlaylistCollection = new AudioPlaylistCollection(factoryProvider.EventPublisher, app, importer, factoryProvider.MediaFactory,
                transitionCollection, flagService, factoryProvider, scheduler, actionBinderFactory, changeDirectoryPrompt);

            // Create the effects preset collection
            Log.Info("Loading effect presets...");
            // The callback runs when a rename is refused: it logs the requested and attempted
            // names with the relocation outcome, then shows an alert.
            EffectsPresetCollection = new EffectsPresetCollection(flagService, scheduler, factoryProvider,
                outputRepository.AvailableEffects, collectionStorage, commonPathsWrapper, changeDirectoryPrompt,
                (name, attemptedName, relocation) =>
                {
                    Log.Error("Core refused to rename {0} to {1} ({2}).",
                        name, attemptedName, relocation.Outcome);

                    // The alert is shown through uiDispatcher.Invoke, so the dialog call runs on
                    // the UI dispatcher whichever thread reports the refusal.
                    uiDispatcher.Invoke(() =>
                    {
                        messageDialogService.ShowAlert(LibraryHelper.RenameRefusedMessage(localization, name, attemptedName, relocation));
                    });
                });

            // Create the transitions
            if (transitionCollection.Count == 0)
            {
                // Timers, audio playlists and effect presets are already built and assigned when
                // this throws, and _app stays set, so those objects remain and Initialize cannot
                // be retried.
                throw new DataVaultException(ErrorCode.FileNotFound);
            }

            Log.Info("Loading transitions...");

            // The explicit delegate cast is needed so that var can hold the lambda; it behaves
            // like the effect presets callback above.
            var transitionAction = (Action<string, string, DocumentRelocation>)((name, attemptedName, relocation) =>
            {
                Log.Error("Core refused to rename {0} to {1} ({2}).",
                    name, attemptedName, relocation.Outcome);

                uiDispatcher.Invoke(() =>
                {
                    messageDialogService.ShowAlert(LibraryHelper.RenameRefusedMessage(localization, name, attemptedName, relocation));
                });
            });

            // Gets app.RecentTransitions as its starting data; UpdateRecentList later writes the
            // serialized list back to that same app property, closing the loop.
            Transitions = new TransitionSet(transitionCollection, app.RecentTransitions,
                new WorkspacePathProvider(CommonPaths.TransitionPresetsRelative, changeDirectoryPrompt), collectionStorage, factoryProvider.EntityDocumentSyncerFactory, factoryProvider.EntityFactory, scheduler, transitionAction, factoryProvider.ErrorReporter);

            // Create PCO
            Log.Info("Loading pco...");
            // Created with no arguments, unlike the other tier 1 objects.
            PCOOrganization = new PCOOrganization();

            // Create group labels
            Log.Info("Loading group labels...");
            // Group labels and slide labels are built with the same four dependencies.
            GroupLabels = new GroupLabelCollection(factoryProvider, scheduler, flagService, changeDirectoryPrompt);

            // Create slide labels
            Log.Info("Loading slide labels...");
            SlideLabels = new SlideLabelCollection(factoryProvider, scheduler, flagService, changeDirectoryPrompt);

            // Each added recent transition gets its preset's PropertyChanged handler and each
            // removed one loses it, so edits to a recent preset are also written back. The handler
            // is attached only after the set is constructed, so entries loaded at construction get
            // their handler attached directly below.
            Transitions.RecentTransitions.CollectionChanged += (s, e) =>
            {
                // For a replace, both lists are non-null, so the outgoing preset loses its handler
                // before the incoming one gains it; the null-conditional covers actions that carry
                // only one list.
                e.OldItems?.OfType<RecentTransition>().ForEach(item => item.Preset.PropertyChanged -= RecentPresetPropertyChanged);
                e.NewItems?.OfType<RecentTransition>().ForEach(item => item.Preset.PropertyChanged += RecentPresetPropertyChanged);
                // Runs after the handlers are adjusted, so the app receives the list in its new
                // state.
                UpdateRecentList();
            };
            // Catches the entries the set already held from app.RecentTransitions, which the
            // handler above never saw as additions.
            Transitions.RecentTransitions.OfType<RecentTransition>().ForEach(item => item.Preset.PropertyChanged += RecentPresetPropertyChanged);

            Log.Info("Done with data vault tier 1");

            // Tier 2: The media bin helper
            CrashSession.SetPhase("Data vault tier 2");

            Log.Info("Data vault tier 2 [media bin helper]...");

            Log.Info("Loading media bin helper...");
            // Depends on EffectsPresetCollection from tier 1, so it cannot move ahead of that
            // tier.
            MediaBinHelper.SetEffectsPreset(EffectsPresetCollection);

            Log.Info("Done with data vault tier 2");

            // Tier 3: Themes, RALVAVIA, Props, Stage Displays, Messages, Media Playlists, and Clear Groups
            CrashSession.SetPhase("Data vault tier 3");

            Log.Info("Data vault tier 3 [themes, ralvavia, props, stage displays, messages, media playlists, clear groups]...");

            Log.Info("Assigning themes...");
            // Must come before Messages is built, since MessageCollection is handed Themes.
            Themes = themeCollection;

            Log.Info("Loading ralvavia...");
            // Uses the same "Configuration" path provider as timers and messages.
            RALVAVIAPresentation = new RALVAVIAPresentation(factoryProvider,
                transitionCollection, flagService, scheduler, actionBinderFactory, general, workspacePathProvider);

            Log.Info("Loading props...");
            PropCueCollection = new PropCueCollection(app, localization, transitionCollection, factoryProvider);
            // _app is the same object as app here, because it was assigned at the start of
            // Initialize.
            PropGroupCollection = new PropGroupCollection(factoryProvider.EventPublisher, _app, localization, transitionCollection, factoryProvider, flagService, scheduler, changeDirectoryPrompt);
            // Analytics reads prop groups through this source rather than through the collection
            // itself.
            PropSource = new PropGroupCollectionSource(PropGroupCollection);

            Log.Info("Loading stage displays...");
            StagePresentation = stagePresentation;

            Log.Info("Loading messages...");
            // Takes the timer syncer factory too, alongside the shared configuration path
            // provider.
            Messages = new MessageCollection(Themes, flagService, scheduler, factoryProvider,
                localTimerDocumentSyncerFactory, workspacePathProvider);

            Log.Info("Loading media playlists...");
            VisualPlaylistCollection = new VisualPlaylistCollection(factoryProvider.EventPublisher, app, timerFactory, mediaImportService,
                factoryProvider.MediaFactory, transitionCollection, scheduler, flagService, factoryProvider, actionBinderFactory, mediaService, asyncExecutor, uiDispatcher, changeDirectoryPrompt,
                collectionStorage as IWorkspaceGenerationProvider);

            Log.Info("Loading clear groups...");
            ClearGroups = new ClearGroupCollection(factoryProvider, scheduler, flagService, changeDirectoryPrompt);

            Log.Info("Done with data vault tier 3");

            // Tier 4: Everything that references other tiers
            CrashSession.SetPhase("Data vault tier 4");

            Log.Info("Data vault tier 4 [macros]...");

            Log.Info("Loading macros...");
            // Built from only the event publisher and the app.
            Macros = new MacroCollection(factoryProvider.EventPublisher, app);

            MacroGroups = new MacroGroupCollection(factoryProvider.EventPublisher, app, localization, scheduler, flagService,
                actionBinderFactory, factoryProvider.EntityDocumentSyncerFactory, factoryProvider.EntityFactory, factoryProvider.DocumentFactory,
                changeDirectoryPrompt);

            // Analytics counts macros and macro groups through this source.
            MacroSource = new MacroGroupSource(MacroGroups);

            Log.Info("Done with data vault tier 4");

            // Tier 5: Library Collection
            CrashSession.SetPhase("Data vault tier 5");

            Log.Info("Data vault tier 5 [libraries]...");

            Log.Info("Loading libraries...");
            // Gets a fresh duplicate-data-id event publisher of its own, and null as its last
            // argument.
            LibraryCollection = new LibraryCollection(presentationFactory, new DataIdDuplicatedEventPublisher(), fileWatcherFactory, fileSystem, messageDialogService,
                localization, factoryProvider, scheduler, uiDispatcher, commonPathsWrapper, collectionStorage, actionBinderFactory,
                documentLifecycleService, availability, changeDirectoryPrompt, logger, null);

            Log.Info("Done with data vault tier 5");

            // Tier 6: Library Playlist Collection
            CrashSession.SetPhase("Data vault tier 6");

            Log.Info("Data vault tier 6 [standard playlists]...");

            Log.Info("Loading standard playlists...");
            LibraryPlaylistCollection = new LibraryPlaylistCollection(factoryProvider.EventPublisher, resourceService, importProcessFactory,
                factoryProvider.EntityFactory, logger, cueFactory, factoryProvider.MediaFactory, scheduler, flagService, factoryProvider, actionBinderFactory,
                changeDirectoryPrompt);

            Log.Info("Done with data vault tier 6");

            // Tier 7: Calendar, hot keys
            CrashSession.SetPhase("Data vault tier 7");

            Log.Info("Data vault tier 7 [event calendar, show group hotkeys]...");

            Log.Info("Loading event calendar...");
            // Built in the last tier, after every collection above.
            Calendar = new EventCalendar(timerFactory, factoryProvider, scheduler, actionBinderFactory, changeDirectoryPrompt);

            Log.Info("Loading show group hotkeys...");
            // Sets up show group hotkeys on the same inputActions object that RecordAnalytics
            // enumerates.
            inputActions.InitializeShowGroups();

            Log.Info("Loading playlist templates...");
            PlaylistTemplates = new PlaylistTemplateCollection(resourceService, factoryProvider, flagService, scheduler, logger, cueFactory, actionBinderFactory, changeDirectoryPrompt);

            Log.Info("Done with data vault tier 7");

            Log.Info("Done initializing the data vault");

            // Runs before VaultInitialized, so subscribers are only notified after analytics has
            // finished without throwing.
            RecordAnalytics(inputActions);

            // The null-conditional skips the call when nobody has subscribed.
            VaultInitialized?.Invoke();
        }

        /// <summary>
        /// Handles the property changed of a <see cref="TransitionPreset"/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void RecentPresetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on a recent preset reserializes the whole recent list, not just
            // the preset that changed.
            UpdateRecentList();
        }

        /// <summary>
        /// Updates the recent transition list in app to match
        /// that of our current collecitons
        /// </summary>
        private static void UpdateRecentList()
        {
            if (_app != null)
            {
                // Replaces the app list with a new one in collection order: three recent
                // transitions give three serialized entries in the same order.
                _app.RecentTransitions = Transitions.RecentTransitions.Select(r => r.Preset.Serialize()).ToList();
            }
        }

        private static void RecordAnalytics(IInputActions inputActions)
        {
            // Counts cues in the default arrangement only; here it is applied to
            // StagePresentation.
            int countCues(PresentationBase presentation) => presentation.DefaultArrangement.ArrangedCues.Count;

            // In unit tests nothing is published at all, and the counting below is skipped.
            if (UnitTestDetector.IsInUnitTest)
                return;

            var libraryPlaylistCount = 0;
            var libraryPlaylistFolderCount = 0;
            var libraryPlaylistMaxDepth = 1; // We only get to this one called if the count > 0
            // Every playlist visited counts toward the total, and groups also count as folders:
            // one group holding two playlists gives a count of 3 and a folder count of 1.
            PlaylistHelper.IteratePlaylists(LibraryPlaylistCollection, (playlist, depth) =>
            {
                libraryPlaylistCount++;

                if (playlist.Type == PlaylistType.Group)
                {
                    libraryPlaylistFolderCount++;
                }

                libraryPlaylistMaxDepth = Math.Max(libraryPlaylistMaxDepth, depth);
            });

            var mediaBinPlaylistCount = 0;
            var mediaBinPlaylistFolderCount = 0;
            var mediaBinPlaylistMaxDepth = 1; // We only get to this one called if the count > 0
            var mediaBinStandardPlaylistCount = 0;
            var mediaBinSmartPlaylistCount = 0;
            PlaylistHelper.IteratePlaylists(VisualPlaylistCollection, (playlist, depth) =>
            {
                mediaBinPlaylistCount++;

                // Types other than the three listed are counted only in the total.
                switch (playlist.Type)
                {
                    case PlaylistType.Group:
                        mediaBinPlaylistFolderCount++;
                        break;
                    case PlaylistType.Custom:
                        mediaBinStandardPlaylistCount++;
                        break;
                    case PlaylistType.Smart:
                        mediaBinSmartPlaylistCount++;
                        break;
                }

                mediaBinPlaylistMaxDepth = Math.Max(mediaBinPlaylistMaxDepth, depth);
            });

            var audioBinPlaylistCount = 0;
            var audioBinPlaylistFolderCount = 0;
            var audioBinPlaylistMaxDepth = 1; // We only get to this one called if the count > 0
            // Audio playlists are counted the same way as library playlists: totals, folders and
            // deepest depth.
            PlaylistHelper.IteratePlaylists(AudioPlaylistCollection, (playlist, depth) =>
            {
                audioBinPlaylistCount++;

                if (playlist.Type == PlaylistType.Group)
                {
                    audioBinPlaylistFolderCount++;
                }

                audioBinPlaylistMaxDepth = Math.Max(audioBinPlaylistMaxDepth, depth);
            });

            var themeFolderMaxDepth = 0;
            var themeFolderCount = 0;
            var themeSlideCount = 0;
            // Walks the theme tree from depth 0. A child with no Theme is a folder and is recursed
            // into at depth plus one; a child with a Theme adds its Count to the slide total.
            // Example: a root holding one folder with themes of 3 and 4 slides gives folderCount
            // 1, maxDepth 1 and slideCount 7. The root itself is not counted as a folder.
            void iterateThemes(ThemeContainer parent, int depth = 0)
            {
                // Stops recursion on a null container.
                if (parent is null)
                    return;

                themeFolderMaxDepth = Math.Max(themeFolderMaxDepth, depth);

                foreach (var child in parent.Children)
                {
                    if (child.Theme is null)
                    {
                        themeFolderCount++;
                        iterateThemes(child, depth + 1);
                    }
                    else
                    {
                        themeSlideCount += child.Theme.Count;
                    }
                }
            }

            // Without a theme tree, the three theme counters stay at 0.
            if (Themes.ThemeTree != null)
            {
                iterateThemes(Themes.ThemeTree);
            }

            // The arguments are positional, so their order must match Publish's parameter order
            // exactly.
            StartupContentEvent.Publish(
                LibraryCollection.Count,
                libraryPlaylistCount, libraryPlaylistFolderCount, libraryPlaylistMaxDepth,
                mediaBinPlaylistCount, mediaBinPlaylistFolderCount, mediaBinPlaylistMaxDepth,
                mediaBinStandardPlaylistCount, mediaBinSmartPlaylistCount,
                VisualPlaylistCollection.LiveVideoPlaylist.Count,
                audioBinPlaylistCount, audioBinPlaylistFolderCount, audioBinPlaylistMaxDepth,
                TimerDocument.Timers.Count,
                Messages.Count,
                PropCueCollection.Count,
                countCues(StagePresentation),
                MacroSource.MacroGroups.Sum(mg => mg.Count),
                MacroSource.MacroGroups.Count(),
                MacroSource.MacroGroups.Sum(mg => mg.Count(p => p.ImageType == Pro.DO.Triggering.ImageType.Custom)),
                PropSource.PropGroups.Sum(pg => pg.Select(p => p?.SlideAction).NonNull().Count(s => s.AutoClearEnabled)),
                PropSource.PropGroups.Count(),
                PropSource.PropGroups.Count(g => g.SingleMode));

            // Standard and custom icon counts together add up to the total, since both filter on
            // ImageType being Custom or not.
            StartupClearGroupEvent.Publish(
                ClearGroups.Count,
                ClearGroups.Count(g => g.IsHiddenInPreview),
                ClearGroups.Count(g => g.ImageType != ProPresenter.DO.ClearGroups.ImageType.Custom),
                ClearGroups.Count(g => g.ImageType == ProPresenter.DO.ClearGroups.ImageType.Custom),
                ClearGroups.Count(g => g.IsIconTinted));

            // Flattens the groups into one sequence; each Count below enumerates it again.
            var allInputActions = inputActions.SelectMany(g => g);
            StartupKeyMappingEvent.Publish(
                allInputActions.Count(a => a.IsCustomized),
                allInputActions.Count(a => a.Type == InputActionType.Standard),
                allInputActions.Count(a => a.Type == InputActionType.Aliased),
                allInputActions.Count(a => a.Type == InputActionType.Cued),
                allInputActions.Count(a => a.Type == InputActionType.Repetitive),
                allInputActions.Count(a => a.Type == InputActionType.Uncategorized)
                );

            // Themes.Count is reported alongside the slide total gathered by iterateThemes.
            StartupThemesEvent.Publish(
                Themes.Count, themeFolderCount, themeFolderMaxDepth, themeSlideCount);
        }

        /// <summary>
        /// Neither the static properties nor _app are cleared, so the objects stay referenced after
        /// cleanup and Initialize still refuses to run again.
        /// </summary>
        public static async Task CleanupAsync()
        {
            // Only these six owners are disposed asynchronously here; any of them may still be
            // null if Initialize never ran or threw partway, which the null-conditional below
            // absorbs.
            var owners = new[] { (IAsyncDisposable)LibraryCollection,
                                   LibraryPlaylistCollection,
                                   AudioPlaylistCollection,
                                   VisualPlaylistCollection,
                                   Messages,
                                   StagePresentation };

            // DisposeAsync is started for all owners before RALVAVIAPresentation is disposed, so they
            // run concurrently rather than one after another.
            var tasks = owners.Select(owner => owner?.DisposeAsync().AsTask() ?? Task.CompletedTask).ToList();

            // The finally guarantees the started disposals are awaited even when
            // RALVAVIAPresentation.Dispose throws; that exception then surfaces only after the tasks
            // finish, and if a task also faults, the exception thrown from the finally replaces
            // the earlier one.
            try
            {
                RALVAVIAPresentation?.Dispose();
            }
            finally
            {
                // WhenAll waits for every task even if some fault, and awaiting it rethrows the
                // first of their exceptions.
                await Task.WhenAll(tasks);
            }
        }
    }
}
