/*
 * Connects the live plan panel to the plan service consumer. It tracks the active and selected
 * plan, drives sign-in and sign-out, and links imported files, media, song search results and
 * library presentations to plan item cues. The constructor hands the consumer this class's login
 * and reauthorization handlers, signs out when a session cookie is missing or expired, and
 * restores the active plan from IDs stored on the app. A change to the active plan writes its IDs
 * back to the app and sends them to the core manager, as does each change of authorization. File
 * linking builds an import process whose per-request callbacks collect the imported items; one
 * item is then chosen and linked to the cue.
 */
using Microsoft.Win32;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.OAuth;
using Pro.DO.Storage;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.UI.Factories.LoginDialog;
using Pro.Web.Cookies;
using ProPresenter.Controller;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI;
using ProPresenter.UI.PCOLive;
using ProPresenter.UI.PresentationLibrary;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Library;
using ILibraryVM = ProPresenter.UI.ViewModels.Library.ILibraryVM;
using ProPresenter.UI.ViewModels.PCO;
using ProPresenter.UI.ViewModels.QuickSearch;
using ProPresenter.ViewModels.PCO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;

namespace ProPresenter.ViewModels;

public partial class PCOLiveVM : NotifyPropertyChangedBase, IPCOLiveVM
{
	private readonly ICoreManager _manager;
	/// <summary>
	/// Invoked on the captured dispatcher with a loaded plan to build its playlist; the result is
	/// handed to song matching.
	/// </summary>
	private readonly Func<PCOPlan, PCOPlaylist> _addPCOPlaylist;
	private readonly ILibraryVM _libraryVM;
	private readonly IAttachmentManagerVM _attachmentManagerVM;
	/// <summary>
	/// Puts a cue's name into the search box before the find command runs.
	/// </summary>
	private readonly Action<string> _setSearchText;
	private readonly ISongSelectConsumer _songSelectConsumer;
	private readonly IMatchSongsInteractor _matchSongsInteractor;
	/// <summary>
	/// Backing field; assign through ActivePlan so the change handler runs.
	/// </summary>
	private PCOObject? _activePlan;
	private PCOObject? _selectedPlan;
	private readonly Pro.Web.Cookies.ICookieManagerService _cookieManagerService;
	private readonly IApp _app;
	private readonly IInputActions _inputActions;
	private readonly IImportProcessFactory _importProcessFactory;
	private readonly IFileFilterProvider _fileFilterProvider;
	private readonly ILinkFileSelectionService _linkFileSelection;
	private readonly IDocumentLifecycleService _documentLifecycleService;
	private readonly ILogger _logger;
	private readonly ILibraryCollection _libraryCollection;
	private readonly IMediaFactory _mediaFactory;
	private readonly IUiDispatcher _uiDispatcher;

	public IPCOConsumer PCOConsumer { get; }

	public PCOOrganization PCOOrganization { get; }

	/// <summary>
	/// Assignments go through SetValue with OnActivePlanChanged, which stores the plan IDs on the
	/// app and sends them to core.
	/// </summary>
	public PCOObject? ActivePlan
	{
		get => _activePlan;
		set => SetValue(nameof(ActivePlan), ref _activePlan, value, OnActivePlanChanged);
	}

	public PCOObject? SelectedPlan
	{
		get => _selectedPlan;
		set => SetValue(nameof(SelectedPlan), ref _selectedPlan, value);
	}

	/// <summary>
	/// Each get builds a new command instance; the command holds no state of its own.
	/// </summary>
	public ICommand LogoutCommand => new RelayCommand(OnLogoutCommand);

	public ICommand<LinkCommandParameters> LinkNewPresentationCommand => new RelayCommand<LinkCommandParameters>(OnLinkNewPresentationCommand);

	public	ICommand<LinkCommandParameters> LinkImportCommand => new RelayCommand<LinkCommandParameters>(OnLinkImportCommand);

	/// <summary>
	/// Links only when the parameter has a document action and the target is a plan item cue; the
	/// event is published after those checks either way.
	/// </summary>
	public ICommand<LinkCommandParameters> LinkDocumentCommand => new RelayCommand<LinkCommandParameters>(p	=> {
		if (p.DocumentAction is { } documentAction) {
			if (p.TargetCue is PCOCueBase pcoCue) {
				LinkResidentDocument(pcoCue, documentAction);
			}
		}

		PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, PlaceholderLinkSource.DragDrop);
	}, p=> p.DocumentAction != null);

	public ICommand<LinkCommandParameters> LinkMediaCommand => new RelayCommand<LinkCommandParameters>(p => {
		if (p.TargetCue is PCOCueBase pcoCue) {
			pcoCue.LinkMedia(p.Media!, true);
		}

		PlaceholderLinkEvent.Publish(PlaceholderLinkType.Media, PlaceholderLinkSource.DragDrop);
	}, p => p.Media != null);

	public ICommand<LinkCommandParameters> LinkDropFilesCommand => new RelayCommand<LinkCommandParameters>(OnLinkDropFilesCommand, CanDropLinkFiles);

	public ICommand<LinkCommandParameters> LinkSongSelectItemCommand => new RelayCommand<LinkCommandParameters>(OnLinkSongSelectItemCommand);

	/// <summary>
	/// Enabled only for plan item cues that are already linked.
	/// </summary>
	public ICommand<ProPresenterCue> UnlinkItemCommand => new RelayCommand<ProPresenterCue>(p => {
		if (p is PCOCueBase pc) {
			pc.UnlinkItem();
		}
	}, p => p is PCOCueBase pc && pc.IsLinked);

	public ICommand<ProPresenterCue> OpenAttachmentsCommand => new RelayCommand<ProPresenterCue>(OnOpenAttachmentManagerCommand, p=> p is PCOCueBase);

	/// <summary>
	/// Enabled for every cue except a plan item cue that is already linked.
	/// </summary>
	public ICommand<ProPresenterCue> OpenSearchCommand => new RelayCommand<ProPresenterCue>(OnOpenSearchCommand, p=> p is not PCOCueBase { IsLinked: true });

	public ICommand<PCOPlan> ImportPCOPlanCommand => new RelayCommand<PCOPlan>(CreatePCOPlaylist, p => p != null);

	public ICommand ShowPlanBrowserCommand => new RelayCommand(OnShowPlanBrowserCommand);

	private async Task<bool> ReauthorizeForAccountAccessAsync()
	{
		// The dialog is shown through the UI dispatcher, so this method can be awaited from any
		// thread.
		var response = _uiDispatcher.Invoke(() => MessageDialogService.ShowDialog(LocalizedStrings.Get("SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title"), LocalizedStrings.Get("SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message"), buttons: PcoRefreshErrorButtons.SWITCH_ACCOUNT | PcoRefreshErrorButtons.CANCEL, defaultButton: PcoRefreshErrorButtons.SWITCH_ACCOUNT, [PcoRefreshErrorButtons.SWITCH_ACCOUNT, PcoRefreshErrorButtons.CANCEL]));
		if (response != PcoRefreshErrorButtons.SWITCH_ACCOUNT)
		{
			return false;
		}

		// The old authorization is dropped before the login dialog, so the returned IsAuthorized
		// reflects only the new sign-in.
		PCOConsumer.Deauthorize();

		await ShowPCOLoginDialogAsync(null);

		return PCOConsumer.IsAuthorized;
	}


	public PCOLiveVM(
		ICoreManager manager,
		PCOOrganization organization,
		Func<PCOPlan, PCOPlaylist> addPCOPlaylist,
		ILibraryVM libraryVM,
		IAttachmentManagerVM attachmentManagerVM,
		Action<string> setSearchText,
		ISongSelectConsumer songSelectConsumer,
		Pro.Web.Cookies.ICookieManagerService cookieManagerService,
		IApp app,
		ILibraryCollection libraryCollection,
		IInputActions inputActions,
		IImportProcessFactory importProcessFactory,
		IMediaFactory mediaFactory,
		IMatchSongsInteractor matchSongsInteractor,
		IUiDispatcher uiDispatcher,
		IFileFilterProvider fileFilterProvider,
		ILinkFileSelectionService linkFileSelection,
		IDocumentLifecycleService documentLifecycleService,
		ILogger logger)
	{
		_addPCOPlaylist = addPCOPlaylist;
		_libraryVM = libraryVM;
		_attachmentManagerVM = attachmentManagerVM;
		_setSearchText = setSearchText;
		_songSelectConsumer = songSelectConsumer;
		_cookieManagerService = cookieManagerService;
		_app = app;
		_inputActions = inputActions;
		_importProcessFactory = importProcessFactory;
		_fileFilterProvider = fileFilterProvider;
		_linkFileSelection = linkFileSelection;
		_documentLifecycleService = documentLifecycleService;
		_logger = logger;
		_libraryCollection = libraryCollection;
		_mediaFactory = mediaFactory;
		_matchSongsInteractor = matchSongsInteractor;
		_uiDispatcher = uiDispatcher;

		// The consumer comes from the manager, so this view model and core share one authorization
		// state.
		PCOConsumer = manager.PCOConsumer;

		// These hooks let the consumer ask this view model for an interactive sign-in or an
		// account switch.
		PCOConsumer.RequestPCOLogin = EnsureAuthorized;
		PCOConsumer.RequestPCOReauthorization = ReauthorizeForAccountAccessAsync;

		_manager = manager;

		PCOOrganization = organization;
		// A change to the organization's items resolves the stored plan again, because the plan
		// object may only now be available.
		PCOOrganization.PropertyChanged += OnOrganizationPropertyChanged;
		var _account_center_session = _cookieManagerService.GetCookie(".velrerelonline.com", "_account_center_session");
		var velrerel_session = _cookieManagerService.GetCookie(".velrerelonline.com", "velrerel_session");

		PCOConsumer.PropertyChanged += PCOConsumer_PropertyChanged;

		// Signs out when either cookie is missing or expired. The null-conditional makes a missing
		// account cookie count as expired, because null is not false. Example: both cookies
		// present and unexpired give false on all three tests, so the session is kept.
		if (velrerel_session is null || velrerel_session.IsExpired || _account_center_session?.IsExpired is not false)
		{
			OnLogoutCommand();
		}

		// Resolves ActivePlan from the service type and plan IDs stored on the app; FindPlan
		// assigns it through the callback.
		ReloadActivePlan();
	}

	private void PCOConsumer_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Only authorization changes matter here; they decide whether real IDs or empty ones go to
		// core.
		if (e.PropertyName == nameof(ProPresenter.DO.PCO.IPCOConsumer.IsAuthorized))
		{
			SendPCODataToCore();
		}
	}

	private void SendPCODataToCore()
	{
		// Null stored IDs are sent as empty strings.
		var planId = _app.SelectedPCOLivePlanID ?? string.Empty;
		var serviceTypeId = _app.SelectedPCOLiveServiceTypeID ?? string.Empty;

		if (!PCOConsumer.IsAuthorized)
		{
			// When signed out, core gets empty IDs even if a plan is still stored on the app.
			planId = string.Empty;
			serviceTypeId = string.Empty;
		}

		_manager.SendPCOData(new Pro.SerializationInterop.RVProtoData.PCOData()
		{
			PlanId = planId,
			ServiceTypeId = serviceTypeId
		});
	}

	private void OnOrganizationPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(PCOOrganization.Items))
		{
			ReloadActivePlan();
		}
	}

	private void OnActivePlanChanged(PCOObject? oldValue, PCOObject? newValue)
	{
		// A plan stores both IDs, with a null plan ID stored as empty. Null or any other PCOObject
		// clears both IDs.
		if(newValue is PCOPlan plan)
		{
			_app.SelectedPCOLiveServiceTypeID = plan.ServiceTypeID;
			_app.SelectedPCOLivePlanID = plan.ID ?? string.Empty;
		}
		else
		{
			_app.SelectedPCOLiveServiceTypeID = string.Empty;
			_app.SelectedPCOLivePlanID = string.Empty;
		}

		SendPCODataToCore();
	}

	/// <summary>
	/// Parameterless form, assigned to RequestPCOLogin in the constructor.
	/// </summary>
	private Task EnsureAuthorized()
	{
		return EnsureAuthorized(null);
	}

	/// <summary>
	/// If LOGIN is not authorized it will open the PCO login panel.
	/// If it is then nothing happens. It calls <paramref name="authorizedCallback"/> when the user is authorized with the authorized value.
	/// </summary>
	public async Task EnsureAuthorized(Action<bool>? authorizedCallback)
	{
		if (PCOConsumer.IsAuthorized)
		{
			// Already signed in: the callback gets true at once and no dialog is shown.
			authorizedCallback?.Invoke(true);
			return;
		}

		await ShowPCOLoginDialogAsync(authorizedCallback);
	}

	/// <summary>
	/// Shows the PCO sign-in window; a window closed on the sign-in callback page completes the
	/// authorization. <paramref name="authorizedCallback"/> gets whether the consumer is authorized
	/// afterwards.
	/// </summary>
	private async Task ShowPCOLoginDialogAsync(Action<bool>? authorizedCallback)
	{
		ILoginDialog dialog = new LoginDialogFactory(_cookieManagerService).CreateDialogForMainWindow(
			ProPresenter.DO.CommonPaths.WebCache,
			CookieSession.PCO,
			PCOConsumer.GetLoginUrl(),
			PCOConsumer.IsAuthorizationCallback,
			"SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title",
			PCOConsumer.CacheSessionId ?? string.Empty,
			450,
			600);
		// Blocks until the window closes; a blank FinalLoginUrl means the window closed before
		// reaching the callback page.
		dialog.ShowDialog();

		if (!string.IsNullOrWhiteSpace(dialog.FinalLoginUrl))
		{
			await PCOConsumer.CompleteAuthorizationWithUrlAsync(dialog.FinalLoginUrl);
		}

		// The callback also runs after an abandoned sign-in, then with false.
		authorizedCallback?.Invoke(PCOConsumer.IsAuthorized);
	}

	private void OnLogoutCommand()
	{
		// Clearing ActivePlan afterwards goes through OnActivePlanChanged, so the stored IDs are
		// emptied and core is sent empty data.
		PCOConsumer.Deauthorize();
		ActivePlan = null;
		SelectedPlan = null;
	}

	private void CreatePCOPlaylist(PCOPlan pcoPlan)
	{
		// Set before the load starts; only the failure and empty-result paths below clear it.
		PCOConsumer.IsPCOBusy = true;
		// Captured on the calling thread because the continuation may run elsewhere; playlist
		// creation is queued back onto this dispatcher.
		var dispatcher = Dispatcher.CurrentDispatcher;

		PCOConsumer.LoadPlanItemsAsync(pcoPlan).ContinueWith(loadPlanTask =>
		{
			// A faulted or canceled load is logged and clears the busy flag before Result is read.
			if (loadPlanTask.IsFaulted || loadPlanTask.IsCanceled)
			{
				_logger.Error("Loading the plan items failed: {0}", loadPlanTask.Exception?.GetBaseException().Message ?? "canceled");
				PCOConsumer.IsPCOBusy = false;
				return;
			}
			var plan = loadPlanTask.Result;
			// A null plan or a missing playlist factory ends the work without creating a playlist.
			if (plan is null || _addPCOPlaylist is null)
			{
				PCOConsumer.IsPCOBusy = false;
				return;
			}
			dispatcher.InvokeAsync(() =>
			{
				var playlist = _addPCOPlaylist?.Invoke(plan);

				// After the playlist is created, do a song matching process
				// Fire and forget
				_matchSongsInteractor.Execute(plan, playlist!).ExecuteAsync();
			});
		});
	}

	private void ReloadActivePlan()
	{
		// The setter runs only when FindPlan invokes the callback.
		PCOOrganization.FindPlan(_app.SelectedPCOLiveServiceTypeID, _app.SelectedPCOLivePlanID, p => ActivePlan = p);
	}

	private void OnShowPlanBrowserCommand()
	{
		if (PCOConsumer.IsAuthorized)
		{
			ShowPCOPlanBrowser();
		}
		else
		{
			// Without authorization the login dialog comes first, and the browser opens only if
			// OnPCOLogin_ShowPlanBrowser receives true.
			ShowPCOLoginDialogAsync(OnPCOLogin_ShowPlanBrowser).ExecuteAsync();
		}
	}

	private void OnPCOLogin_ShowPlanBrowser(bool isSuccessful)
	{
		if (isSuccessful)
		{
			ShowPCOPlanBrowser();
		}
	}

	private void ShowPCOPlanBrowser()
	{
		var planBrowser = new PCOPlanBrowser();
		planBrowser.DataContext = this;
		// Choosing a plan in the browser runs ImportPCOPlanCommand, which loads the plan and
		// builds its playlist.
		planBrowser.SelectPCOPlanCommand = ImportPCOPlanCommand;

		void Close()
		{
			planBrowser.Close();
		}

		// Signing out while the modal browser is open closes it. Because ShowDialog blocks, the
		// handler is removed only after the window has closed.
		PCOConsumer.Deauthorized += Close;
		planBrowser.ShowDialog();
		PCOConsumer.Deauthorized -= Close;
	}

	public void ToggleAuthorization()
	{
		if (PCOConsumer.IsAuthorized)
		{
			OnLogoutCommand();
		}
		else
		{
			// Runs the sign-in without awaiting it, so the toggle returns at once.
			EnsureAuthorized().ExecuteAsync();
		}
	}

	private void OnLinkNewPresentationCommand(LinkCommandParameters parameters)
	{
		if (_libraryVM is not null)
		{
			if (parameters.TargetCue is not PCOCueBase pcoCue)
			{
				return;
			}

			// Subscribed before the new-presentation command runs so the creation is caught. The
			// handler removes itself on its first call, so one creation links exactly once.
			_libraryVM.NewPresentationCreated += CreatePresentationCreated;

			_inputActions.FileMenu.NewPresentation.BindCommand.Invoke();
			// Playlist selection is enabled just long enough to preselect the active playlist,
			// then locked again.
			_libraryVM.NewPresentationVM.CanSelectPlaylist = true;
			_libraryVM.NewPresentationVM.SelectPlaylistCommand.Execute(_libraryVM.ActivePlaylist);
			_libraryVM.NewPresentationVM.CanSelectPlaylist = false;

			void CreatePresentationCreated(NewPresentationEventArgs args)
			{
				_libraryVM.NewPresentationCreated -= CreatePresentationCreated;

				if (args?.Document is not { } resident)
				{
					return;
				}

				// The new presentation stays inactive; it is only linked to the cue.
				args.ShouldActivate = false;
				pcoCue.LinkDocument(resident.DocumentAction.Presentation, true);
				PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, PlaceholderLinkSource.Automatic);
			}
		}
	}

	private void OnLinkImportCommand(LinkCommandParameters parameters)
	{
		OpenFileDialog dialog = new()
		{
			Filter = _fileFilterProvider.ImportableFileFilter,
		};

		if (dialog.ShowDialog() is true)
		{
			// The chosen file is wrapped into fresh parameters for the same cue and tagged with
			// the import-button source.
			OnLinkFiles(new LinkCommandParameters(parameters.TargetCue, [new FileInfo(dialog.FileName)]), PlaceholderLinkSource.ImportButton);
		}
	}

	private void OnLinkDropFilesCommand(LinkCommandParameters parameters)
	{
		OnLinkFiles(parameters, PlaceholderLinkSource.DragDrop);
	}

	private void OnLinkFiles(LinkCommandParameters parameters, PlaceholderLinkSource linkSource)
	{
		PCOCueBase? pcoCue = parameters.TargetCue as PCOCueBase;

		List<FileImportRequest> requests = [];
		Dictionary<FileImportRequest, IReadOnlyList<ImportedItem>> importedItems = [];

		if (parameters.RemoteFile is { } remoteFile)
		{
			// A remote file is downloaded first. FinishImport runs from the download callback, and
			// only when the downloaded path is valid.
			remoteFile.DownloadFile(fileInfo =>
			{
				RelativePath transferredFile = new(fileInfo.FullName);
				if (transferredFile.IsValid)
				{
					requests.Add(new FileImportRequest((string)transferredFile));
					FinishImport();
				}
			});
		}
		else
		{
			// Local files with invalid paths are skipped. FinishImport still runs when no request
			// is left.
			foreach (RelativePath transferredFile in (parameters.Files?.Select(f => new RelativePath(f.FullName)) ?? Enumerable.Empty<RelativePath>()))
			{
				if (transferredFile.IsValid)
					requests.Add(new FileImportRequest((string)transferredFile));
			}

			FinishImport();
		}

		void FinishImport()
		{
			// Playlist selection is disabled because the result is linked to a cue rather than
			// placed in a playlist.
			IImportProcess process = _importProcessFactory.Create(requests, allowSelectPlaylist: false);
			foreach (FileImportRequest request in process.Requests.OfType<FileImportRequest>())
			{
				// A request may complete more than once, and each call appends. Example: a first
				// call with item a stores [a], and a second call with item b stores [a, b].
				request.CompleteCallback = imported => importedItems[request] = importedItems.TryGetValue(request, out var existing) ? [.. existing, imported] : [imported];
			}

			process.ImportComplete += ImportProcessCompleted;
			process.StartImport();
		}

		void ImportProcessCompleted(IImportProcess p)
		{
			// Unsubscribes first so this handler runs once per process.
			p.ImportComplete -= ImportProcessCompleted;

			IReadOnlyList<LinkFileChoice> candidates = LinkFileChoice.Collect(importedItems);
			// Zero candidates link nothing and one candidate links directly. Two or more ask the
			// user, passing the selected library's name, which may be null.
			LinkFileChoice? selected = candidates.Count switch
			{
				0 => null,
				1 => candidates[0],
				_ => _linkFileSelection.Select(candidates, p.SelectedLibrary?.Name),
			};

			if (selected is not null)
			{
				LinkImportedFile(pcoCue!, selected.Imported, p, linkSource);
			}
		}
	}

	/// <summary>
	/// Links a single imported file to the given PCO cue. A media link publishes
	/// <see cref="PlaceholderLinkType.Media"/> and a presentation link publishes
	/// <see cref="PlaceholderLinkType.Presentation"/>.
	/// </summary>
	public void LinkImportedFile(PCOCueBase pcoCue, ImportedItem imported, IImportProcess process, PlaceholderLinkSource linkSource)
	{
		if (pcoCue is null)
		{
			return;
		}

		switch (imported)
		{
			// Media the import already created is linked as is.
			case ImportedMedia { Created: { } createdMedia }:
				pcoCue.LinkMedia(createdMedia, true);
				PlaceholderLinkEvent.Publish(PlaceholderLinkType.Media, linkSource);
				break;

			// Otherwise an empty file media is built from the file path, linked, and then given
			// its source from the same file.
			case ImportedMedia importedMedia:
				FileMediaBase media = _mediaFactory.CreateEmptyFileMedia((string)importedMedia.File);
				pcoCue.LinkMedia(media, true);
				media.UpdateSource(true, importedMedia.File);
				PlaceholderLinkEvent.Publish(PlaceholderLinkType.Media, linkSource);
				break;

			// Presentations link only when the process has a selected library. WhenAvailable
			// defers the link until the presentation is found there, so the event below may be
			// published before the link happens. Other item kinds fall through without linking.
			case ImportedPresentation importedPresentation when process.SelectedLibrary is { } selectedLibrary:
				ImportedPresentationResolution.WhenAvailable(_libraryCollection, selectedLibrary, importedPresentation, cue => LinkResidentDocument(pcoCue, cue.DocumentAction));
				PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, linkSource);
				break;
		}
	}

	private void LinkResidentDocument(PCOCueBase pcoCue, IDocumentAction action)
	{
		// The resident handle is disposed when the method returns, after the cue has taken the
		// presentation.
		using var resident = DocumentResidency.AcquireResident(_documentLifecycleService, action);

		// A null resident means the presentation could not be loaded; the link is dropped and
		// logged instead of failing.
		if (resident is null)
		{
			_logger.Error("Linking {0} to the plan item was dropped because its presentation could not be loaded.", action.Descriptor.Name);
			return;
		}

		pcoCue.LinkDocument(resident.Presentation, true);
	}

	private void OnLinkSongSelectItemCommand(LinkCommandParameters parameters)
	{
		parameters.SongSelectResult.ThrowWhenNull();

		// Each item the song import produces is linked to the target cue with the drag-and-drop
		// source.
		SongSelectHelper.Import(
			_songSelectConsumer,
			_importProcessFactory,
			(SongSelectSearchResult)parameters.SongSelectResult,
			completeCallback: (imported, process) => LinkImportedFile((PCOCueBase)parameters.TargetCue!, imported, process, PlaceholderLinkSource.DragDrop));
	}

	private void OnOpenAttachmentManagerCommand(ProPresenterCue cue)
	{
		// The plan comes from the first selected playlist, falling back to the active playlist. It
		// is null when that playlist is not a plan playlist.
		_attachmentManagerVM.ActivePlan = ((_libraryVM.SelectedPlaylists.FirstOrDefault() ?? _libraryVM.ActivePlaylist) as PCOPlaylist)?.PCOPlan;

		// Preselects the group whose reference ID matches the cue's plan item, else the first
		// group, else none.
		_attachmentManagerVM.SelectedAttachmentGroup = _attachmentManagerVM.AllAttachmentGroups.FirstOrDefault(g => g.ReferenceObject?.ID == (cue as PCOCueBase)?.PCOItem?.ID) ?? _attachmentManagerVM.AllAttachmentGroups.FirstOrDefault();
		_inputActions.ProCommon.OpenPCOAttachmentManager.BindCommand?.Invoke();
	}

	private void OnOpenSearchCommand(ProPresenterCue cue)
	{
		// Searches by the plan item's name when there is one, otherwise by the cue's own name.
		_setSearchText?.Invoke((cue as PCOCueBase)?.PCOItem?.Name ?? cue.Name);
		_inputActions.CommonInputActions.Find.BindCommand?.Invoke((new SearchContext(cue)));
	}

	private bool CanDropLinkFiles(LinkCommandParameters parameters)
	{
		if (parameters.TargetCue is not PCOCueBase)
		{
			return false;
		}

		// A remote file blocks the drop unless it is an importable media, presentation, bundle or
		// PowerPoint file.
		if (parameters.RemoteFile is not { } remoteFile
			|| _fileFilterProvider.IsImportableMediaFile(remoteFile.Filename)
			|| remoteFile.Filename.IsProPresentationFile()
			|| remoteFile.Filename.IsProBundleFile()
			|| remoteFile.Filename.IsPowerPointFile())
		{
			// A null file list is accepted, but an empty one is not. Example: with no remote file,
			// Files null gives true, Files empty gives false, and one PowerPoint file gives true.
			return parameters.Files is null
				|| (parameters.Files.Any()
				&& parameters.Files.All(f => _fileFilterProvider.IsImportableMediaFile(f.FullName) || f.FullName.IsProPresentationFile() || f.FullName.IsProBundleFile() || f.FullName.IsPowerPointFile()));
		}

		return false;
	}
}
