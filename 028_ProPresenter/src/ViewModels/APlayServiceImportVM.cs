using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.DO.Analytics;
using IAnalyticEventHandler = ProPresenter.DO.Analytics.IAnalyticEventHandler;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.UI;
using ProPresenter.UI.APlay;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.APlay;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// The A-Play service library: browsing the organisation's services, searching them, importing one as a playlist
	/// and refreshing a playlist that was imported before.
	/// </summary>
	public class APlayServiceImportVM : NotifyPropertyChangedBase, IAPlayServiceImportVM
	{
		private readonly IAPlayConnection _connection;
		private readonly IAPlayServiceCatalog _catalog;
		private readonly IAPlayServiceBrowserProvider _browserProvider;
		private readonly IAPlayServiceImporter _importer;
		private readonly IAPlayPlaylistRefresher _refresher;
		private readonly IAPlayServiceVersions _versions;
		private readonly IMessageDialogService _messageDialogService;
		private readonly ILogger _logger;
		private readonly IFlagService _flagService;
		private readonly IAnalyticEventHandler _analytics;
		private readonly IUiDispatcher _uiDispatcher;

		private APlayCatalog _contents = new(string.Empty, System.Array.Empty<APlayServiceGroup>());
		private string _searchText = string.Empty;
		private string _catalogOrganizationName = string.Empty;
		private bool _isLoadingServices;
		private readonly AsyncRelayCommand _refreshServicesCommand;
		private System.Threading.Tasks.Task _loading;
		private System.Threading.CancellationTokenSource _loadCancel;
		private bool _openingPicker;
		private bool _catalogUnavailable;
		private object _activeLoad;
		private ImmutableHashSet<GeneralPlaylist> _refreshingPlaylists = ImmutableHashSet<GeneralPlaylist>.Empty;
		private string _highlightedServiceId;
		private readonly HashSet<string> _openFolders = new();
		private readonly HashSet<string> _closedWhileSearching = new();
		/// <summary>
		/// The rows on screen: the folders, then the services at the root. This is reconciled with what is there rather than
		/// rebuilt, so the rows that are bound to stay in place.
		/// </summary>
		public ObservableCollection<IAPlayCatalogNode> VisibleNodes { get; } = new();

		public bool IsSearching => !string.IsNullOrWhiteSpace(SearchText);

		/// <summary>
		/// The organisation the library is browsing: the name the catalog resolved, or else the one the connection holds.
		/// </summary>
		public string OrganizationName
		{
			get
			{
				if(!string.IsNullOrWhiteSpace(_catalogOrganizationName))
					return _catalogOrganizationName;

				return _connection.OrganizationName;
			}
		}

		public bool HasOrganization => !string.IsNullOrWhiteSpace(OrganizationName);

		public string SearchText
		{
			get
			{
				return _searchText;
			}
			set
			{
				var next = value ?? string.Empty;
				if(string.Equals(_searchText, next, System.StringComparison.Ordinal))
					return;
				SetValue(nameof(SearchText), ref _searchText, next);
				OnPropertyChanged(nameof(IsSearching));
				// Folders closed during the previous search would not carry over to the new text.
				_closedWhileSearching.Clear();
				// The full list is already here - it is re-read only when the picker opens or refreshes - so searching narrows it where it stands
				// rather than touching the remote again for every letter.
				ApplySearch();
			}
		}

		public bool IsLoadingServices
		{
			get
			{
				return _isLoadingServices;
			}
			private set
			{
				SetValue(nameof(IsLoadingServices), ref _isLoadingServices, value);
				OnPropertyChanged(nameof(HasNoServices));
				_refreshServicesCommand.NotifyCanExecuteChanged();
			}
		}

		public bool HasNoServices => !IsLoadingServices && !CatalogUnavailable && !AllServices.Any();

		/// <summary>
		/// Every service, whatever folder it was filed under.
		/// </summary>
		private IEnumerable<APlayService> AllServices
			=> _contents.TopLevelServices.Concat(_contents.Groups.SelectMany(g => g.AllServices));

		public bool CatalogUnavailable
		{
			get
			{
				return _catalogUnavailable;
			}
			private set
			{
				SetValue(nameof(CatalogUnavailable), ref _catalogUnavailable, value);
				OnPropertyChanged(nameof(HasNoServices));
			}
		}

		/// <summary>
		/// Opens the library on the service list.
		/// </summary>
		public System.Windows.Input.ICommand ShowServicePickerCommand => new AsyncRelayCommand(ShowServicePickerAsync);

		/// <summary>
		/// Reads the catalog again. Disabled while a read is already underway.
		/// </summary>
		public System.Windows.Input.ICommand RefreshServicesCommand => _refreshServicesCommand;

		public ICommand<object> ImportServiceCommand => new RelayCommand<object>(ImportSelection, (selection) => selection is APlayService);
		public ICommand<object> RefreshPlaylistCommand => new RelayCommand<object>(
			playlist => _ = RefreshAsync((GeneralPlaylist)playlist, confirm: true),
			playlist => playlist is GeneralPlaylist candidate
				&& candidate.APlayService is not null && !_refreshingPlaylists.Contains(candidate));

		public IReadOnlyCollection<GeneralPlaylist> RefreshingPlaylists => _refreshingPlaylists;

		public event Func<string, IReadOnlyList<ProPresenterCue>, GeneralPlaylist> ServiceImported;
		public event Action<GeneralPlaylist> ImportedPlaylistChosen;

		public APlayServiceImportVM(IAPlayConnection connection, IAPlayServiceCatalog catalog,
			IAPlayServiceBrowserProvider browserProvider, IAPlayServiceImporter importer,
			IAPlayPlaylistRefresher refresher, IAPlayServiceVersions versions,
			IMessageDialogService messageDialogService, ILogger logger, IFlagService flagService,
			IAnalyticEventHandler analytics, IUiDispatcher uiDispatcher)
		{
			_connection = connection;
			_catalog = catalog;
			_browserProvider = browserProvider;
			_importer = importer;
			_refresher = refresher;
			_versions = versions;
			_messageDialogService = messageDialogService;
			_logger = logger;
			_flagService = flagService;
			_analytics = analytics;
			_uiDispatcher = uiDispatcher;
			_refreshServicesCommand = new AsyncRelayCommand(ReloadServicesAsync, () => !IsLoadingServices);
			_connection.PropertyChanged += Connection_PropertyChanged;
		}

		/// <summary>
		/// The name can arrive while the library is already open, so the header follows once it is known.
		/// </summary>
		private void RaiseOrganizationChanged()
		{
			OnPropertyChanged(nameof(OrganizationName));
			OnPropertyChanged(nameof(HasOrganization));
		}

		private void Connection_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName != nameof(IAPlayConnection.OrganizationName))
				return;
			RaiseOrganizationChanged();
		}

		private async System.Threading.Tasks.Task ShowServicePickerAsync()
		{
			// The picker does nothing at all while the A-Play flag is off.
			if(!_flagService.IsFlagEnabled(Flag.APlay))
				return;

			if(!_connection.IsConnected)
			{
				// A-Play is not authenticated. Rather than refusing silently, say why and let the user log in.
				var answer = ShowImportAlert(
					"APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title",
					"APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message",
					APlayImportAlertButtons.Login | APlayImportAlertButtons.Cancel,
					defaultButton: APlayImportAlertButtons.Cancel,
					orderedButtons: new[]
					{
						APlayImportAlertButtons.Login,
						APlayImportAlertButtons.Cancel
					});
				if(answer == APlayImportAlertButtons.Login)
					await _connection.ConnectAsync();
				return;
			}

			ShowServicePicker();
		}

		private void ShowServicePicker()
		{
			// A re-entrancy guard: ShowBrowser runs a nested loop, so the command can fire again
			// while the picker is already open.
			if(_openingPicker)
				return;
			_openingPicker = true;
			try
			{
				// The library opens without a search.
				SearchText = string.Empty;

				var closed = false;
				// The read is started before ShowBrowser, which blocks until the picker closes, so
				// pages appear while the picker is open. The alert watcher reads the closed flag
				// through a closure, so it sees the value set in the finally block.
				AlertIfLoadFailsAsync(ReloadServicesAsync(), () => closed);
				try
				{
					// Shown on this instance, so the picker's events reach this view-model.
					_browserProvider.ShowBrowser(this);
				}
				finally
				{
					// Closing the picker ends the read, whether it has finished or is still running.
					closed = true;
					CancelLoad();
				}
			}
			catch(Exception ex)
			{
				_logger.Error("[{0}] the A-Play service picker could not be opened - {1}", nameof(APlayServiceImportVM), ex);
			}
			finally
			{
				_openingPicker = false;
			}
		}

		/// <summary>
		/// Watches the library's read and reports it when nothing could be shown. Retrying reads the catalog again the same way;
		/// once the library has been closed, nothing is reported.
		/// </summary>
		private async System.Threading.Tasks.Task AlertIfLoadFailsAsync(System.Threading.Tasks.Task load, Func<bool> isClosed)
		{
			try
			{
				await load;
				// No alert once the picker has closed, or when the read produced a catalog. Retry
				// starts a new read and watches it the same way, so each failure can prompt again.
				if(isClosed() || !CatalogUnavailable)
					return;
				WarnNothingArrived(() => AlertIfLoadFailsAsync(ReloadServicesAsync(), isClosed));
			}
			catch(Exception ex)
			{
				_logger.Error("[{0}] the A-Play service picker could not report that its load failed - {1}",
					nameof(APlayServiceImportVM), ex);
			}
		}

		/// <summary>
		/// Joins a read that is still underway, or starts a new one.
		/// </summary>
		public System.Threading.Tasks.Task LoadServicesAsync()
		{
			var running = _loading;
			// A read is joined only while it is unfinished and its token is uncancelled. A read
			// that CancelLoad has cancelled still shows as running, but joining it would yield no
			// catalog.
			if(running is not null && !running.IsCompleted
				&& _loadCancel is { IsCancellationRequested: false })
			{
				return running;
			}

			return StartLoad();
		}

		/// <summary>
		/// Reads the catalog again, stopping a read already underway.
		/// </summary>
		private System.Threading.Tasks.Task ReloadServicesAsync() => StartLoad();

		private System.Threading.Tasks.Task StartLoad()
		{
			// A read that has not finished is stopped first, so the older one never replaces what a newer one has shown.
			_loadCancel?.Cancel();
			_loadCancel = new System.Threading.CancellationTokenSource();
			return _loading = LoadServicesCoreAsync(_loadCancel.Token);
		}

		/// <summary>
		/// Stops a read that nobody is waiting on anymore, and clears its busy indicator.
		/// </summary>
		private void CancelLoad()
		{
			_loadCancel?.Cancel();
			// Clearing _activeLoad here makes the cancelled read take the "replaced" catch path
			// and skip its finally cleanup, so the busy flag has to be cleared here instead.
			if(_activeLoad is not null)
			{
				_activeLoad = null;
				IsLoadingServices = false;
			}
		}

		private async System.Threading.Tasks.Task LoadServicesCoreAsync(System.Threading.CancellationToken cancellationToken)
		{
			CatalogUnavailable = false;
			IsLoadingServices = true;
			// A fresh object identifies this read. ShowPage, the final Show and the finally block
			// compare _activeLoad against it by reference, so a read that has been replaced can
			// never touch the screen.
			var load = new object();
			_activeLoad = load;
			// The old contents are dropped before the read starts, so pages from the new read
			// never mix with folders from a previous organisation or catalog.
			_contents = new APlayCatalog(OrganizationName, System.Array.Empty<APlayServiceGroup>());
			ApplySearch();
			// Open folders, folders closed during a search and the highlight all refer to the
			// previous catalog's keys and ids, so they are reset along with it.
			_openFolders.Clear();
			_closedWhileSearching.Clear();
			_highlightedServiceId = null;
			try
			{
				var catalog = await _catalog.GetCatalogAsync(new UiProgress(_uiDispatcher, _logger,
					page =>
					{
						// A page is shown as soon as it arrives, with the indicator still running over the rest of the read.
						ShowPage(load, page);
					}), cancellationToken);
				// The final catalog is shown only if this read is still the active one; a refresh
				// started meanwhile owns the screen, and showing this result would overwrite the
				// newer one.
				if(_activeLoad != load)
					return;
				Show(catalog);
			}
			catch(Exception ex) when (_activeLoad != load)
			{
				// A read that was replaced - by a refresh, or by leaving the library with one underway - surrenders; whatever replaced it has put its own result on screen.
				_logger.Info("[{0}] a replaced A-Play service catalog read ended: {1}", nameof(APlayServiceImportVM), ex.GetType().Name);
			}
			catch(Exception ex)
			{
				// Nothing could be read: the library is emptied and reports the catalog as unavailable.
				_contents = new APlayCatalog(OrganizationName, System.Array.Empty<APlayServiceGroup>());
				CatalogUnavailable = true;
				ApplySearch();
				_logger.Error("[{0}] the A-Play service catalog could not be read: {1}",
					nameof(APlayServiceImportVM), ex.GetType().Name);
			}
			finally
			{
				// Only the read that is still active clears the busy state. A replaced read must
				// leave IsLoadingServices alone, because its successor is still running.
				if(_activeLoad == load)
				{
					_activeLoad = null;
					IsLoadingServices = false;
				}
			}
		}

		/// <summary>
		/// Whether a folder is shown open: outside a search only the folders opened by hand, during one every folder but those closed by hand.
		/// </summary>
		public bool IsFolderOpen(APlayServiceGroup folder)
		{
			return IsSearching ? !_closedWhileSearching.Contains(FolderKey(folder)) : _openFolders.Contains(FolderKey(folder));
		}

		/// <summary>
		/// Records a folder being opened or collapsed by hand.
		/// </summary>
		public void SetFolderOpen(APlayServiceGroup folder, bool isOpen)
		{
			var key = FolderKey(folder);
			if(isOpen)
			{
				_openFolders.Add(key);
				_closedWhileSearching.Remove(key);
			}
			else
			{
				_openFolders.Remove(key);
				// A folder closed outside a search is simply forgotten. During a search every
				// folder is open by default, so the close has to be recorded explicitly.
				if(IsSearching)
					_closedWhileSearching.Add(key);
			}
		}

		/// <summary>
		/// Whether this is the service the panel's selection is on. Looked up per row rather than bound, because a group is recreated by the search and
		/// a bound selection would end up pointing at one that is no longer in the tree.
		/// </summary>
		public bool IsServiceHighlighted(APlayService service)
			=> service.ServiceId.Length > 0
				&& string.Equals(service.ServiceId, _highlightedServiceId, System.StringComparison.Ordinal);

		/// <summary>
		/// Whether the visible rows are being rebuilt just now. A folder that collapses while it is happening has nothing to do with anyone
		/// having collapsed it, so its new state is not remembered.
		/// </summary>
		public bool IsUpdatingRows { get; private set; }

		/// <summary>
		/// Records which service the selection is on. Ignored while the rows are being rebuilt.
		/// </summary>
		public void HighlightService(APlayService service)
		{
			if(IsUpdatingRows)
				return;
			// Empty ids are stored as null, so a service without an id never matches in
			// IsServiceHighlighted.
			_highlightedServiceId = service?.ServiceId is { Length: > 0 } id ? id : null;
		}

		/// <summary>
		/// The name stands in when a folder has no id, so open state can still be tracked. Two
		/// id-less folders with the same name share one state.
		/// </summary>
		private static string FolderKey(APlayServiceGroup folder)
			=> folder.Id.Length > 0 ? folder.Id : folder.Name;

		/// <summary>
		/// Shows a page of a read still underway, if it is this one's rather than a refresh that has begun since.
		/// </summary>
		private void ShowPage(object load, APlayCatalog catalog)
		{
			if(_activeLoad != load)
				return;
			Show(catalog);
		}

		private void Show(APlayCatalog catalog)
		{
			_catalogOrganizationName = catalog.OrganizationName;
			RaiseOrganizationChanged();
			_contents = catalog;
			OnPropertyChanged(nameof(HasNoServices));
			// Reconciled against what is already there instead of rebuilt, so the rows on screen survive a page that arrives while the user is working with the list.
			ApplySearch();
		}

		/// <summary>
		/// Brings the tree up to date, in place, so the rows bound on screen and the selection on them are kept.
		/// </summary>
		private void ApplySearch()
		{
			// Sorting copies each folder record, so every pass yields new group instances. This is
			// why Reconcile compares by content and highlighting is looked up by id.
			IEnumerable<APlayServiceGroup> folders = _contents.Groups.Select(Sorted).ToList();
			var services = (IEnumerable<APlayService>)NewestFirst(_contents.TopLevelServices);

			if(IsSearching)
			{
				// Filtered returns null for a folder with no matches, and OfType drops those
				// nulls.
				folders = folders.Select(Filtered).OfType<APlayServiceGroup>();
				services = services.Where(Matches);
			}

			IsUpdatingRows = true;
			try
			{
				// The flag is raised around the reconcile so that collapses and selection changes
				// caused by rows moving are ignored by SetFolderOpen callers and by
				// HighlightService.
				Reconcile(VisibleNodes, new ReadOnlyCollection<IAPlayCatalogNode>(
					folders.Concat<IAPlayCatalogNode>(services).ToList()));
			}
			finally
			{
				IsUpdatingRows = false;
			}
		}

		/// <summary>
		/// Reconciles rows with what is wanted. Everything unchanged stays put, so nothing bound to those rows has to be touched.
		/// </summary>
		private static void Reconcile(ObservableCollection<IAPlayCatalogNode> rows, IReadOnlyList<IAPlayCatalogNode> wanted)
		{
			var comparer = new NodeComparer();
			var keep = new HashSet<IAPlayCatalogNode>(wanted, comparer);

			// Back to front, so that removing a row does not shift those still to be checked.
			for(var index = rows.Count - 1; index >= 0; index--)
			{
				if(!keep.Contains(rows[index]))
					rows.RemoveAt(index);
			}

			for(var position = 0; position < wanted.Count; position++)
			{
				// Walking left to right, each slot is fixed in turn. A matching row further down
				// is moved up rather than reinserted, so the bound row object and its visual state
				// survive.
				if(position < rows.Count && comparer.Equals(rows[position], wanted[position]))
					continue;

				var found = -1;
				// The search starts after the current position because rows before it are already
				// settled and must not be disturbed.
				for(var index = position + 1; index < rows.Count; index++)
				{
					if(comparer.Equals(rows[index], wanted[position]))
					{
						found = index;
						break;
					}
				}

				if(found >= 0)
					rows.Move(found, position);
				else
					rows.Insert(position, wanted[position]);
			}

			// Trims leftovers. After the first pass every remaining row is also wanted, so this
			// only runs when the equality check lets duplicates through.
			while(rows.Count > wanted.Count)
				rows.RemoveAt(rows.Count - 1);
		}

		/// <summary>
		/// Orders a folder's services newest first, and those of its subfolders too.
		/// </summary>
		private static APlayServiceGroup Sorted(APlayServiceGroup folder)
		{
			return folder with
			{
				Folders = folder.Subfolders.Select(Sorted).ToList(),
				Services = NewestFirst(folder.Services)
			};
		}

		/// <summary>
		/// Dated services first, newest first, and the ones with no known date afterwards in the order they were given.
		/// </summary>
		private static IReadOnlyList<APlayService> NewestFirst(IReadOnlyList<APlayService> services)
		{
			// Sorted descending by date. Undated services are appended afterwards in their
			// original order; for example, dates 3, none, 5 give 5, 3, none.
			var sorted = services.Where(s => s.Date.HasValue).OrderByDescending(s => s.Date).ToList();
			sorted.AddRange(services.Where(s => !s.Date.HasValue));
			return sorted;
		}

		/// <summary>
		/// A folder narrowed to what matches the search, or <c>null</c> when nothing in it does. A folder whose own name matches is kept whole,
		/// and every subfolder is looked into, so a search still finds a service filed two or three folders down.
		/// </summary>
		private APlayServiceGroup Filtered(APlayServiceGroup folder)
		{
			// A folder whose own name matches is returned unfiltered, with all its services and
			// subfolders.
			if(folder.Name.Contains(SearchText, System.StringComparison.CurrentCultureIgnoreCase))
				return folder;

			var services = folder.Services.Where(Matches).ToList();
			var subfolders = folder.Subfolders.Select(Filtered).OfType<APlayServiceGroup>().ToList();
			if(services.Count == 0 && subfolders.Count == 0)
				return null;
			return folder with { Services = services, Folders = subfolders };
		}

		private bool Matches(APlayService service)
			=> service.DisplayName.Contains(SearchText, System.StringComparison.CurrentCultureIgnoreCase);

		/// <summary>
		/// Imports the chosen service as a playlist, or, when it was imported before, asks whether to update that playlist or import it again.
		/// </summary>
		public void ImportSelection(object selection)
		{
			if(selection is not APlayService service)
				return;

			var existing = _refresher.PlaylistFor(service.ServiceId);
			if(existing is not null)
			{
				// A service that is already a playlist is either updated or imported a second time, as the user says.
				var answer = ConfirmReimport();
				switch(answer)
				{
					case APlayImportAlertButtons.Update:
						// The existing playlist is shown and refreshed in place.
						ImportedPlaylistChosen?.Invoke(existing);
						// The playlist is already chosen by the user, so the refresh is not
						// confirmed a second time.
						_ = RefreshAsync(existing, confirm: false);
						return;
					case APlayImportAlertButtons.SecondCopy:
						break;
					default:
						return;
				}
			}

			_ = ImportAsync(service);
		}

		/// <summary>
		/// Reads an imported service again and brings its playlist up to date. With <paramref name="confirm"/> the user is asked first.
		/// </summary>
		public async System.Threading.Tasks.Task RefreshAsync(GeneralPlaylist playlist, bool confirm)
		{
			// Refreshing the same playlist twice at once is refused, and a playlist not linked to
			// a service is ignored.
			if(_refreshingPlaylists.Contains(playlist) || playlist.APlayService is not { } service)
				return;
			if(confirm && !ConfirmServiceUpdate())
				return;

			// The set is immutable, so it is replaced and announced rather than changed in place.
			SetRefreshing(_refreshingPlaylists.Add(playlist));
			Action warn = null;
			try
			{
				warn = await RefreshCoreAsync(playlist, service);
			}
			catch(Exception ex)
			{
				_logger.Error("[{0}] refreshing '{1}' failed - {2}", nameof(APlayServiceImportVM), playlist.Name, ex);
				_analytics.Execute(new APlayServiceRefreshEvent(Succeeded: false));
			}
			finally
			{
				// The playlist is no longer marked as refreshing, whatever the outcome.
				SetRefreshing(_refreshingPlaylists.Remove(playlist));
			}

			// Warned after its tracker has left, so a recovery that refreshes the same playlist again is not refused while the alert is underway.
			warn?.Invoke();
		}

		/// <summary>
		/// Replaces the set of playlists being refreshed and announces it, as an immutable set raises no change of its own.
		/// </summary>
		private void SetRefreshing(ImmutableHashSet<GeneralPlaylist> playlists)
		{
			_refreshingPlaylists = playlists;
			OnPropertyChanged(nameof(RefreshingPlaylists));
		}

		/// <summary>
		/// Reads the service again and updates the playlist, returning the warning to show once the refresh is over, if any.
		/// </summary>
		private async System.Threading.Tasks.Task<Action> RefreshCoreAsync(GeneralPlaylist playlist, ProPresenter.DO.Actions.ProviderReference service)
		{
			var refresh = await _refresher.RequestForAsync(playlist);
			if(refresh is null)
			{
				_analytics.Execute(new APlayServiceRefreshEvent(Succeeded: false));
				return () => WarnPresentationUnreadable(() => _ = RefreshAsync(playlist, confirm: false));
			}

			// The version seen is taken before the import, so Acknowledge records the transition
			// from what was known when the refresh began.
			var seen = _versions.Latest(service.ParentId);
			var result = await _importer.ImportAsync(
				new APlayService(playlist.Name, service.ParentId, ""), refresh);
			switch(result.Outcome)
			{
				case APlayImportOutcome.Unchanged:
					// Nothing differs, so there is nothing to put into the playlist; only the version seen is acknowledged.
					_versions.Acknowledge(service.ParentId, seen, service.ContentVersion);
					_analytics.Execute(new APlayServiceRefreshEvent(Succeeded: true));
					return null;

				case APlayImportOutcome.Imported:
					// The playlist may have been deleted while the import was awaited, so nothing
					// is written into a playlist outside the library.
					if(!_refresher.IsInLibrary(playlist))
					{
						_logger.Info("[{0}] '{1}' was removed during its refresh; nothing is placed", nameof(APlayServiceImportVM), playlist.Name);
						return null;
					}
					_refresher.Resync(playlist, result.Cues);
					if(result.Record is { } rebound)
						playlist.ProviderRecord = rebound;
					if(result.WasCancelled)
					{
						// A cancelled import that already replaced items has left the playlist
						// partly updated, so its stored version is forgotten and the next refresh
						// does not treat it as current.
						if(result.Replaced.Count > 0)
							_refresher.ForgetVersion(playlist);
						return result.Replaced.Count > 0 || result.IsPartial ? WarnSomeItemsMissing : null;
					}

					var append = await _refresher.ApplyAsync(playlist, result.Replaced);
					// The version is acknowledged only when ApplyAsync left a non-empty content
					// version on the playlist.
					if(playlist.APlayService is { ContentVersion.Length: > 0 })
						_versions.Acknowledge(service.ParentId, seen, playlist.APlayService.ContentVersion);
					// Success means that nothing still had to be appended and the import was
					// complete.
					_analytics.Execute(new APlayServiceRefreshEvent(Succeeded: append.Count == 0 && !result.IsPartial));
					return append.Count > 0 || result.IsPartial ? WarnSomeItemsMissing : null;

				case APlayImportOutcome.NothingArrived:
					_analytics.Execute(new APlayServiceRefreshEvent(Succeeded: false));
					return () => WarnNothingArrived(() => _ = RefreshAsync(playlist, confirm: false));

				case APlayImportOutcome.WorkspaceChanged:
					_analytics.Execute(new APlayServiceRefreshEvent(Succeeded: false));
					return WarnWorkspaceChanged;

				default:
					return null;
			}
		}

		private void WarnSomeItemsMissing()
		{
			ShowImportAlert("APLAY_IMPORT_ALERT_PARTIAL_title", "APLAY_IMPORT_ALERT_PARTIAL_message",
				APlayImportAlertButtons.OK, defaultButton: APlayImportAlertButtons.OK);
		}

		/// <summary>
		/// A refresh's counterpart of <see cref="WarnNothingArrived"/> for a copy that could not be read: retrying runs the refresh again.
		/// </summary>
		private void WarnPresentationUnreadable(Action retry)
		{
			var answer = ShowImportAlert(
				"APLAY_REFRESH_ALERT_UNREADABLE_title",
				"APLAY_REFRESH_ALERT_UNREADABLE_message",
				APlayImportAlertButtons.Retry | APlayImportAlertButtons.Close,
				defaultButton: APlayImportAlertButtons.Close);
			if(answer == APlayImportAlertButtons.Retry)
				retry();
		}

		private async System.Threading.Tasks.Task ImportAsync(APlayService service)
		{
			APlayServiceImport result = null;
			try
			{
				result = await _importer.ImportAsync(service);

				var analytic = APlayServiceImportEvent.For(result);
				if(analytic is not null)
					_analytics.Execute(analytic);

				switch(result.Outcome)
				{
					case APlayImportOutcome.Imported:
						// The provider record lets the library re-read the same service later without being asked which one it was.
						var imported = ServiceImported?.Invoke(service.Name, result.Cues);
						// The record is attached only when a handler created a playlist; with no
						// subscriber, Invoke yields null.
						if(imported is not null && result.Record is { } record)
							imported.ProviderRecord = record;
						if(result.IsPartial)
						{
							// Some items could not be read.
							WarnSomeItemsMissing();
						}
						break;

					case APlayImportOutcome.NothingArrived:
						// Nothing arrived; retrying reads the catalog again and imports the same service.
						WarnNothingArrived(() => _ = RetryImportAsync(service));
						break;

					case APlayImportOutcome.WorkspaceChanged:
						WarnWorkspaceChanged();
						break;
				}
			}
			catch(Exception ex)
			{
				_logger.Error("[{0}] importing '{1}' through Core failed - {2}",
					nameof(APlayServiceImportVM), service.Name, ex);

				// Counted as a failed import only when the import itself did not return.
				if(result is null)
					_analytics.Execute(APlayServiceImportEvent.Failed);
			}
		}

		private void WarnWorkspaceChanged()
		{
			ShowImportAlert("APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title", "APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message",
				APlayImportAlertButtons.Close, defaultButton: APlayImportAlertButtons.Close);
		}

		private void WarnNothingArrived(Action retry)
		{
			var answer = ShowImportAlert(
				"APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title",
				"APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message",
				APlayImportAlertButtons.Retry | APlayImportAlertButtons.Close,
				defaultButton: APlayImportAlertButtons.Close);
			if(answer == APlayImportAlertButtons.Retry)
				retry();
		}

		/// <summary>
		/// Asks whether the playlist should be updated from its service.
		/// </summary>
		public bool ConfirmServiceUpdate()
			=> ShowImportAlert("APLAY_IMPORT_ALERT_UPDATE_title", "APLAY_IMPORT_ALERT_UPDATE_message",
				APlayImportAlertButtons.Update | APlayImportAlertButtons.Cancel,
				defaultButton: APlayImportAlertButtons.Cancel,
				orderedButtons: new[]
				{
					APlayImportAlertButtons.Update,
					APlayImportAlertButtons.Cancel
				}) == APlayImportAlertButtons.Update;

		/// <summary>
		/// Asked when the chosen service is already a playlist: update that playlist, import a second copy, or cancel.
		/// </summary>
		private APlayImportAlertButtons? ConfirmReimport()
			=> ShowImportAlert(
				"APLAY_IMPORT_ALERT_UPDATE_title",
				"APLAY_IMPORT_ALERT_UPDATE_message",
				APlayImportAlertButtons.Update | APlayImportAlertButtons.Cancel | APlayImportAlertButtons.SecondCopy,
				defaultButton: APlayImportAlertButtons.Cancel,
				orderedButtons: new[]
				{
					APlayImportAlertButtons.Update,
					APlayImportAlertButtons.SecondCopy,
					APlayImportAlertButtons.Cancel
				});

		private void WarnServiceIsGone()
		{
			ShowImportAlert("APLAY_IMPORT_ALERT_PLAYLIST_GONE_title", "APLAY_IMPORT_ALERT_PLAYLIST_GONE_message",
				APlayImportAlertButtons.Close, defaultButton: APlayImportAlertButtons.Close);
		}

		/// <summary>
		/// Shows an A-Play alert with a localized title and message, and returns the button chosen, if any.
		/// </summary>
		private APlayImportAlertButtons? ShowImportAlert(string titleKey, string messageKey,
			APlayImportAlertButtons buttons, APlayImportAlertButtons defaultButton,
			APlayImportAlertButtons[] orderedButtons = null)
		{
			// A null result means the dialog was dismissed without a button. Callers compare
			// against a specific button, so dismissal counts as declining.
			return _messageDialogService.ShowDialog<APlayImportAlertButtons>(
				null, LocalizedStrings.Get(titleKey), LocalizedStrings.Get(messageKey),
				buttons, defaultButton, APlayDialogs.Alert, orderedButtons);
		}

		private async System.Threading.Tasks.Task LoadCatalogAsync()
		{
			while(true)
			{
				var load = LoadServicesAsync();
				await load;
				// A read that has since been replaced by a newer one is followed by waiting on the newer one.
				if(load == _loading && _loadCancel is { IsCancellationRequested: false })
					return;
			}
		}

		private async System.Threading.Tasks.Task RetryImportAsync(APlayService service)
		{
			try
			{
				await LoadCatalogAsync();
				if(CatalogUnavailable)
				{
					_logger.Info("[{0}] the catalog could not be read when '{1}' was retried",
						nameof(APlayServiceImportVM), service.Name);
					WarnNothingArrived(() => _ = RetryImportAsync(service));
					return;
				}

				// The service is looked up again by id in the reread catalog, because it may have
				// moved or been removed.
				var refreshed = FindAgain(service);
				if(refreshed is null)
				{
					_logger.Info("[{0}] '{1}' was no longer in the catalog when its import was retried",
						nameof(APlayServiceImportVM), service.Name);
					WarnServiceIsGone();
					return;
				}

				// Started without awaiting; ImportAsync catches and logs its own failures.
				_ = ImportAsync(refreshed);
			}
			catch(Exception ex)
			{
				_logger.Error("[{0}] retrying the import of '{1}' failed - {2}",
					nameof(APlayServiceImportVM), service.Name, ex);
			}
		}

		/// <summary>
		/// The service with the same id, wherever it is filed now - it may have moved about the
		/// library since the picker was first opened.
		/// </summary>
		private APlayService FindAgain(APlayService service)
			=> AllServices.FirstOrDefault(candidate => string.Equals(candidate.ServiceId, service.ServiceId, System.StringComparison.Ordinal));

		/// <summary>
		/// Two rows are the same row while they stand for the same folder with the same contents, or the same service.
		/// </summary>
		private sealed class NodeComparer : IEqualityComparer<IAPlayCatalogNode>
		{
			public bool Equals(IAPlayCatalogNode x, IAPlayCatalogNode y)
			{
				switch(x)
				{
					case APlayServiceGroup xFolder when y is APlayServiceGroup yFolder:
						return string.Equals(xFolder.Id, yFolder.Id, System.StringComparison.Ordinal)
							&& string.Equals(xFolder.Name, yFolder.Name, System.StringComparison.Ordinal)
							&& xFolder.Services.SequenceEqual(yFolder.Services)
							&& xFolder.Subfolders.SequenceEqual(yFolder.Subfolders, this);
					case APlayService xService when y is APlayService yService:
						return xService.Equals(yService);
					default:
						return ReferenceEquals(x, y);
				}
			}

			public int GetHashCode(IAPlayCatalogNode node)
				=> node switch
				{
					APlayServiceGroup folder => System.HashCode.Combine(folder.Id, folder.Name, folder.Services.Count, folder.Subfolders.Count),
					APlayService service => service.GetHashCode(),
					_ => node.GetHashCode()
				};
		}

		/// <summary>
		/// Posts each page's catalog to the UI thread as soon as it is read rather than only once the whole walk is done, so a deep library appears a page at a time. Only the most recent one is ever posted, and a post still waiting when the next arrives is replaced, so no backlog builds up in front of whatever the user does.
		/// <para>
		/// Posted with background priority, below input, so that a backlog the UI thread is catching up on does not run ahead of the pointer.
		/// </para>
		/// </summary>
		private sealed class UiProgress : System.IProgress<APlayCatalog>
		{
			private readonly IUiDispatcher _uiDispatcher;
			private readonly ILogger _logger;
			private readonly Action<APlayCatalog> _show;
			private APlayCatalog _latest;

			public UiProgress(IUiDispatcher dispatcher, ILogger logger, Action<APlayCatalog> show)
			{
				_uiDispatcher = dispatcher;
				_logger = logger;
				_show = show;
			}

			/// <summary>
			/// Coalesces reports: only the report that finds the slot empty posts to the UI thread,
			/// and later reports only overwrite the waiting value. If three pages arrive before the
			/// post runs, ShowLatest shows only the third, once. A report landing after ShowLatest
			/// has emptied the slot posts again, so the last page is never dropped.
			/// </summary>
			public void Report(APlayCatalog value)
			{
				// Whoever finds nothing waiting posts: whatever arrived first had already been taken.
				if(System.Threading.Interlocked.Exchange(ref _latest, value) is not null)
					return;
				_uiDispatcher.InvokeAsync(ShowLatest, System.Windows.Threading.DispatcherPriority.Background);
			}

			private void ShowLatest()
			{
				// The slot is emptied before the page is shown, so a report arriving while _show
				// runs schedules a fresh post instead of being lost.
				var latest = System.Threading.Interlocked.Exchange(ref _latest, null);
				if(latest is null)
					return;
				// A failure while showing one page is logged and swallowed, so it does not end the
				// dispatcher callback or stop later pages from being posted.
				try
				{
					_show(latest);
				}
				catch(Exception ex)
				{
					_logger.Error("[{0}] showing part of the A-Play service catalog failed - {1}",
						nameof(APlayServiceImportVM), ex);
				}
			}
		}
	}
}
