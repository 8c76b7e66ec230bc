/*
 * Builds the library view model. It stores the injected services, creates the delete, rename and
 * relink commands, and builds the paired cue view-model collection with its two views. It then
 * subscribes to manager, calendar, import/export, playlist and library events, and restores the
 * saved active library, playlist and cue from the app settings. SelectedCues, _cueVms and the
 * active library and playlist are shared by these handlers. OnActiveLibraryChanged swaps the cue
 * source whenever a new library is chosen.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ILibrary = ProPresenter.DO.Librarian.ILibrary;
using IMessage = Pro.Common.MessageService.IMessage;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.RemoteFile;
using ProPresenter.UI.Calendar;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.MediaOnDemand;

namespace ProPresenter.ViewModels.Library
{
	public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ProPresenter.UI.ViewModels.Library.ILibraryVM, ISizeableTarget
	{
		public ObservableCollection<ILibrary> SelectedLibraries { get; } = new ObservableCollection<ILibrary>();

		public ObservableCollection<IPlaylist<ProPresenterCue>> SelectedPlaylists { get; } =
			new ObservableCollection<IPlaylist<ProPresenterCue>>();

		public ObservableCollection<IProPresenterCueVM> SelectedCues { get; } = new ObservableCollection<IProPresenterCueVM>();

		/// <summary>
		/// A single-slot semaphore, so at most one caller can hold it at a time.
		/// </summary>
		private readonly SemaphoreSlim _destinationChanges = new SemaphoreSlim(1, 1);

		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		private string _filterText = string.Empty;

		public LibraryVM(
			ICoreManager manager,
			IPlaylistTemplateCollectionVM playlistTemplatesVM,
			IMessageService messageService,
			IProContentDownloader proContentDownloader,
			IThemeService themeService,
			IApp app,
			ILibraryService libraryService,
			ITriggeringFactory triggeringFactory,
			IPresentationFactory presentationFactory,
			IProPresenterResourceService resourceService,
			ProPresenter.Data.Crdt.ILibraryDeletionService libraryDeletionService,
			ITimelineManager timelineManager,
			ILibraryPrompt prompt,
			IImportProcessFactory importProcessFactory,
			IEntityFactory entityFactory,
			IFileSelectorService fileSelectorService,
			IFileFilterProvider fileFilterProvider,
			IProPresenterCueFactory cueFactory,
			ILogger logger,
			IMessageDialogService messageDialogService,
			IPowerPointImportOptionsDialog powerPointImportOptionsDialog,
			IProPresenterCueVMFactory cueVMFactory,
			IGeneral general,
			IUiDispatcher uiDispatcher,
			IInternetAccess internetAccess,
			ILocalization localization,
			IFlagService flagService,
			IHlsStreamWindowProvider hlsStreamWindowProvider,
			bool initializeImportPrompt,
			ICloudWorkspaceService cloudWorkspaceService,
			IDocumentLifecycleService documentLifecycleService,
			IErrorReporter errorReporter,
			IDocumentService documentService = null,
			IMediaBehaviorMock mediaBehaviorMock = null)
		{
			// Runs before any field is assigned; mediaBehaviorMock defaults to null when not
			// supplied.
			InitializeMediaBehaviorMenus(mediaBehaviorMock);
			PlaylistTemplatesVM = playlistTemplatesVM;
			_flagService = flagService;

			_proContentDownloader = proContentDownloader;
			_app = app;
			_manager = manager;
			// The triggering service is created with TriggerSource.Library, so triggers sent
			// through it are tagged as coming from the library.
			_service = triggeringFactory.Create(TriggerSource.Library);
			_libraryService = libraryService;
			_presentationFactory = presentationFactory;
			_timelineManager = timelineManager;
			_prompt = prompt;
			_cueFactory = cueFactory;
			_logger = logger;
			_messageDialogService = messageDialogService;
			_fileSelectorService = fileSelectorService;
			_fileFilterProvider = fileFilterProvider;
			_powerPointImportOptionsDialog = powerPointImportOptionsDialog;
			_cueVmFactory = cueVMFactory;
			_general = general;
			_uiDispatcher = uiDispatcher;
			_internetAccess = internetAccess;
			_localization = localization;
			_hlsStreamWindowProvider = hlsStreamWindowProvider;
			_importProcessFactory = importProcessFactory;
			_entityFactory = entityFactory;
			_resourceService = resourceService;
			_libraryDeletionService = libraryDeletionService;
			// Two separate lease holders over the same lifecycle service, one for playlist
			// documents and one for the context-menu document, so each set of leases is held and
			// released independently.
			_playlistDocuments = new DocumentLeaseHolder(documentLifecycleService);
			_contextMenuDocument = new DocumentLeaseHolder(documentLifecycleService);
			_documentLifecycle = documentLifecycleService;
			_errorReporter = errorReporter;

			// The selection is copied into an array when the command runs, so changes to
			// SelectedLibraries during the async delete do not alter the set being deleted.
			_deleteLibraryCommand = new AsyncRelayCommand(
				() => OnDeleteLibraryCommandAsync(SelectedLibraries.ToArray()),
				CanDeleteSelectedLibraries);
			// Deletes only the active library, passed as a one-element array.
			_deleteActiveLibraryCommand = new AsyncRelayCommand(
				() => OnDeleteLibraryCommandAsync(ActiveLibrary.ToEnumerable().ToArray()),
				CanDeleteActiveLibrary);
			DeleteCuesCommand = new AsyncRelayCommand(OnDeleteCuesCommandAsync, OnDeleteCuesCommandCanExecute);
			// The argument is a (library, new name) tuple; AllowConcurrentExecutions lets a second
			// rename start while an earlier one is still awaiting.
			RenameLibraryCommand = new CommunityToolkit.Mvvm.Input.AsyncRelayCommand<(ILibrary, string)>(
				rename => rename.Item1.RenameAsync(rename.Item2),
				CommunityToolkit.Mvvm.Input.AsyncRelayCommandOptions.AllowConcurrentExecutions);

			// The size selector is built from the audience and stage arrangement screens; the
			// null-forgiving operator assumes OutputConfiguration is set.
			NewPresentationVM = new NewPresentationVM(AddNewPresentationAsync, this, app, themeService,
				new SizeSelectorVM(manager.OutputConfiguration!.AudienceArrangementScreens, manager.OutputConfiguration.StageArrangementScreens));

			// HandleSettingsUpdated only acts on theme-picker messages for the Libraries group.
			messageService.SubscribeToMessage<ThemePickerSettingsUpdatedMessage>(HandleSettingsUpdated);

			// Cues associated to the list of libraries
			_cueVms = new DragDropPairedCollection<ProPresenterCue, IProPresenterCueVM>(
				null,
				_cueVmFactory.Create,
				c =>
				{
					// Each cue view model removed from the paired collection is disposed here.
					c.Dispose();
				});

			// Two distinct views over the same _cueVms, so filtering or sorting one does not
			// change the other.
			CueCollectionView = new CollectionViewSource { Source = _cueVms }.View;
			HiddenCueCollectionView = new CollectionViewSource { Source = _cueVms }.View;

			// Every change to SelectedCues recomputes SelectedCuesDestination.
			var selectedCueVms = SelectedCues.WhenCollectionChanges();
			selectedCueVms.Subscribe(
				_ =>
				{
					UpdateSelectedCuesDestination();
				});

			// Maps each selection change to the media cues in the selection. StartWith gives the
			// relink command an initial value before any change happens.
			var validMediaCues = selectedCueVms
				.Select(_ => SelectedCues.Select(vm => vm.Cue).OfType<MediaCue>())
				.StartWith(SelectedCues.Select(vm => vm.Cue).OfType<MediaCue>())
				.WhenMediaValidityUpdates();

			// With a document service, relinking also receives the cloud workspace, document
			// service and dialog service; without one (the default), the shorter overload is used.
			RelinkCommand = documentService != null
				? validMediaCues.ToRelinkCommand(
					() => GetSelectedMediaCues(),
					fileSelectorService,
					importProcessFactory,
					cloudWorkspaceService,
					documentService,
					messageDialogService)
				: validMediaCues.ToRelinkCommand(() => GetSelectedMediaCues(), fileSelectorService, importProcessFactory);
			// Handlers are wired before LoadActiveItems so the restored state flows through them.
			// SetupLibraries then subscribes to libraries present at that point, and the final
			// call sets the destination even if the selection never changed.
			SetupManager();
			SetupCalendarService();

			// When false, the static import and export callbacks are not registered.
			if (initializeImportPrompt)
			{
				SetImportPrompts();
			}
			LoadActiveItems();

			HookupPropertyChanges();

			SetupPlaylists();
			SetupLibraries();
			UpdateSelectedCuesDestination();
		}

		private void HandleSettingsUpdated(IMessage message)
		{
			if (message is ThemePickerSettingsUpdatedMessage m && m.Model.ContextualGroup == ThemePickerGroup.Libraries)
			{
				_applyTemplateMediaAction = m.Model.MediaActionEnabled;
			}
		}

		/// <summary>
		/// Each document cue in the selection is reduced to its destination, and non-document cues
		/// are ignored. For example, three cues all sending to the same destination yield that
		/// destination. If one differs, or there are no document cues, the result is null.
		/// </summary>
		private void UpdateSelectedCuesDestination()
		{
			var cues = SelectedCues.OfType<IDocumentCueVM>().Select(c => c.Document);
			OutputDestination? cur = default;

			if (cues.Any())
			{
				var destination = cues.First().DocumentAction?.Destination;
				if (cues.All(c => c.DocumentAction?.Destination == destination))
				{
					cur = destination;
				}
			}

			SelectedCuesDestination = cur;
		}

		private void SetupManager()
		{
			// With no manager, none of the active-item events are subscribed.
			if (_manager == null)
			{
				return;
			}

			// A null playlist item clears ActiveCue; otherwise a view model is found or created
			// for it.
			_manager.ActivePlaylistItemChanged += (o, n) => ActiveCue = n != null ? FindOrCreateCueVM(n) : null;
			_manager.ActivePlaylistChanged += (o, n) => ActivePlaylist = n;
			_manager.ActiveLibraryChanged += (o, n) => ActiveLibrary = n;
		}

		private void SetupCalendarService()
		{
			_libraryService.Calendar.CueTriggered += Calendar_CueTriggered;
		}

		/// <summary>
		/// Sets the triggered playlist and clears the selection, then selects the matching cue view
		/// model if _cueVms holds one. If none matches, the selection stays empty and ActiveCue
		/// stays null.
		/// </summary>
		private void Calendar_CueTriggered(object sender, CalendarCueTriggeredEventArgs e)
		{
			ActivePlaylist = e.Playlist;
			SelectedCues.Clear();
			ActiveCue = null;
			var cueVm = _cueVms.FirstOrDefault(c => c.Cue == e.Cue);
			if (cueVm != null)
			{
				SelectedCues.Add(cueVm);
				ActiveCue = cueVm;
			}
		}

		private void SetImportPrompts()
		{
			// These callbacks are registered on the static ImportPrompt and ExportPrompt.
			ImportPrompt.SetAddToSelectedPlaylist(AddToSelectedPlaylist);
			ImportPrompt.SetAddToPlaylist(AddToPlaylist);
			ImportPrompt.SetImportCompleted(OnImportCompleted);
			ImportPrompt.SetImportStarted(OnImportStarted);
			ProPresenter.DO.Export.ExportPrompt.SetExportStarted(OnExportStarted);
		}

		/// <summary>Shows the import's progress window until the import completes.</summary>
		private void OnImportStarted(ImportProcess process)
		{
			// Imports that do not ask for a progress dialog show no window.
			if (!process.ShowProgressDialog)
				return;
			_uiDispatcher.Invoke(() =>
			{
				var window = new ProPresenter.UI.Import.ImportProgressWindow { ImportProcess = process };
				// Completion closes the window through the dispatcher, so Close runs on the UI
				// thread whichever thread raises ImportComplete.
				process.ImportComplete += _ => _uiDispatcher.Invoke(window.Close);
				window.Show();
			});
		}

		/// <summary>Shows the export's progress window until the export completes.</summary>
		private void OnExportStarted(ProPresenter.DO.Export.IExportProcess process)
		{
			_uiDispatcher.Invoke(() =>
			{
				var window = new ProPresenter.UI.Export.ExportProgressWindow { ExportProcess = process };
				// As with imports, the window is closed on the UI thread when the export
				// completes.
				process.ExportComplete += () => _uiDispatcher.Invoke(window.Close);
				window.Show();
			});
		}

		private void LoadActiveItems()
		{
			// Read before anything is assigned, because OnActiveLibraryChanged overwrites
			// _app.SelectedLibraryName and SelectedPlaylistID.
			var selectedCueId = _app.SelectedCueID;
			var selectedPlaylistId = _app.SelectedPlaylistID;
			var selectedLibraryName = _app.SelectedLibraryName;

			SelectedCues.Clear();
			SelectedCue = null;
			ActiveCue = null;

			// An empty Guid means no saved playlist, so the lookup is skipped.
			var playlist = selectedPlaylistId == Guid.Empty
				? null
				: Playlists
					.GetPlaylists(playlist => playlist.ID == selectedPlaylistId)
					.FirstOrDefault();

			if (playlist != null)
			{
				ActivePlaylist = playlist;
			}
			else
			{
				ActivePlaylist = null;
				// Falls back to the library with the saved name, then to the first library, and
				// stays null when there are no libraries.
				ActiveLibrary = Libraries.FirstOrDefault(library => library.Name == selectedLibraryName) ?? Libraries.FirstOrDefault();
			}

			// If the saved cue ID is not found, the first cue is used; an empty collection leaves
			// nothing selected.
			var item = _cueVms.FirstOrDefault(cue => cue.Cue.ID == selectedCueId)
						 ?? _cueVms.FirstOrDefault();

			SelectedCue = item;
			ActiveCue = item;

			if (item != null)
			{
				SelectedCues.Add(item);
			}
		}

		private void HookupPropertyChanges()
		{
			// Links _general.ShowHoW to ShowPCOPlaylistAddMenu. Routing _general's PropertyChanged
			// to RaiseLinkedValues lets that link fire.
			LinkProperties(nameof(_general.ShowHoW), nameof(ShowPCOPlaylistAddMenu));
			LinkProperties(nameof(Presentation), nameof(IsPresentationAvailable));

			_general.PropertyChanged += RaiseLinkedValues;

			// Size is re-raised on any change to the cue selection.
			SelectedCues.CollectionChanged += (s, e) => OnPropertyChanged(nameof(Size));
			// Both flags depend on the playlist selection, so they are re-raised together.
			SelectedPlaylists.CollectionChanged += (s, e) =>
			{
				OnPropertyChanged(nameof(MultiplePlaylistsSelected));
				OnPropertyChanged(nameof(OnlyPCOPlaylistSelected));
			};

			_manager.MultiTracksConsumer.SubscriptionAuthorizationUpdated += OnMultiTracksConsumerSubscriptionAuthorizationUpdated;
		}

		private void SetupPlaylists()
		{
			Playlists.StructureChanged += (p) =>
			{
				OnPropertyChanged(nameof(Playlists));
				OnPropertyChanged(nameof(ActiveItemName));
			};

			// A location change reloads the active items from the saved IDs, as does the matching
			// library handler below.
			Playlists.LocationChanged += (p) =>
			{
				LoadActiveItems();
			};
		}

		private void SetupLibraries()
		{
			// Libraries already present are subscribed now. CollectionChanged then unsubscribes
			// removed libraries and subscribes added ones, so each library keeps exactly one
			// handler.
			Libraries.ForEach(x =>
			{
				x.PresentationRemovedBySync += OnCueRemovedBySync;
			});
			Libraries.CollectionChanged += (s, e) =>
			{
				// Removing the active library clears ActiveLibrary before menu visibility is
				// recomputed.
				if (e.OldItems?.OfType<ILibrary>().Contains(ActiveLibrary) == true)
				{
					ActiveLibrary = null;
				}

				e.OldItems?.OfType<ILibrary>().ForEach(x =>
				{
					x.PresentationRemovedBySync -= OnCueRemovedBySync;
				});

				e.NewItems?.OfType<ILibrary>().ForEach(x =>
				{
					x.PresentationRemovedBySync += OnCueRemovedBySync;
				});

				RefreshLibraryMenuVisibility();
			};
			Libraries.PresentationNameChanged += (p) =>
			{
				CueCollectionView.Refresh();
			};
			Libraries.LocationChanged += (p) =>
			{
				LoadActiveItems();
			};
			Libraries.LibraryNameChanged += (l) =>
			{
				OnPropertyChanged(nameof(ActiveItemName));
			};
			RefreshLibraryMenuVisibility();
		}

		/// <summary>
		/// With one library and an active one, ShowAddToPlaylistsOnly is true and ShowMoveTo is
		/// false. With three libraries and an active one, the reverse holds. With no active
		/// library, ShowAddToPlaylistsOnly is true and ShowMoveTo is false whatever the count.
		/// </summary>
		private void RefreshLibraryMenuVisibility()
		{
			SetValue(nameof(ShowAddToPlaylistsOnly), ref _showAddToPlaylistsOnly, ActiveLibrary is null || Libraries.Count == 1);
			SetValue(nameof(ShowMoveTo), ref _showMoveTo, ActiveLibrary is not null && Libraries.Count > 1);
		}

		private bool CanShowTriggered(OutputDestination destination)
		{
			// True when the manager holds an active slide for that destination.
			return _manager.ActiveSlides[destination] != null;
		}

		private void OnActiveLibraryChanged(ILibrary oldValue, ILibrary newValue)
		{
			// Set for the whole swap and cleared before the notifications below are raised.
			_ignoreSelectionChanges = true;
			_app.SelectedLibraryName = newValue?.Name ?? string.Empty;

			if (oldValue != null)
			{
				// Stops listening to the previous library's cue changes.
				oldValue.CollectionChanged -= CueCollectionChanged;
			}

			if (newValue != null)
			{
				// A new library clears the filter, swaps the cue source to that library, clears
				// the active playlist and its saved ID, and marks the item type as Library.
				FilterText = string.Empty;

				ChangeCueVmsSource(new LibraryDragDropSourceCollection(newValue), true);
				ActivePlaylist = null;
				ActiveItemType = Pro.DO.Application.LibraryItemType.Library;
				_app.SelectedPlaylistID = Guid.Empty;
			}

			if (newValue != null)
			{
				// When newValue is null, the manager keeps its previous library.
				_manager.ActiveLibrary = newValue;
				_manager.ActiveLibraryPlaylist = null;
			}

			_ignoreSelectionChanges = false;

			// These notifications and the menu refresh run whether or not a new library was set.
			OnPropertyChanged(nameof(ItemsCountText));
			OnPropertyChanged(nameof(ActiveItemName));
			OnPropertyChanged(nameof(DropTarget));
			OnPropertyChanged(nameof(IsPresentationAvailable));
			RefreshLibraryMenuVisibility();
		}
	}
}
