/*
 * Drives a paged song search through a shared search manager and imports a chosen song. Changing
 * CurrentPage is what starts a fetch: the RaisePropertyChanged override calls FetchSongs, which
 * logs in if needed, computes a start index and asks the manager for one page. The manager's
 * callback then stores the results and recomputes TotalPages. Emptying SearchText cancels the
 * search. ResultPerPage is read from, and written back to, the shared visual settings. The single
 * instance is built through GetInstance.
 */
using ProPresenter.BO.Common;
using System.ComponentModel;
using System.Collections.Generic;
using ProPresenter.UI.Plugin.Resources;
using System.Windows;
using ProPresenter.BO.Plugin.SongSelectSearch;
using System.Windows.Input;
using System.Net;
using System;
using ProPresenter.ViewModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
	public class RVSongSelectSearchViewModel : ProPresenter.Common.WpfHelpers.ObservableObject
	{
		private static RVSongSelectSearchViewModel _instance = null;

		/// <summary>
		/// Fallback page size used when the stored size is not among ResultPerPageOptions. It is
		/// also one of those options.
		/// </summary>
		private const int DEFAULTROSULTPERPAGE = 50;
		private RVSongSelectSearchManager _songManager;
		private RVSongSelectSearch _searchResult;
		private RVSongSelectResult _selectedSong;
		private int _totalPages;
		private int _resultPerPage;
		private int _currentPage;
		private bool _isLoading;
		private string _searchText = string.Empty;
		private RelayCommand _loginLogoutCommand;
		private RelayCommand _moveNextCommand;
		private RelayCommand _moveBackCommand;
		private RelayCommand _importSongCommand;

        public RVSongSelectResult PreviousSong { get; private set; }

		private static object _syncLock = new object();

		/// <summary>
		/// Private, so GetInstance is the only way to get an instance. The page size stays 0 until
		/// LoadSetting sets it.
		/// </summary>
		private RVSongSelectSearchViewModel()
		{
			_songManager = RVSongSelectSearchManager.GetInstance();
			_songManager.PropertyChanged += new PropertyChangedEventHandler(_songManager_PropertyChanged);
			_currentPage = 1;
			_searchResult = new RVSongSelectSearch();

			ResultPerPageOptions = new List<int>();
			ResultPerPageOptions.Add(10);
			ResultPerPageOptions.Add(20);
			ResultPerPageOptions.Add(DEFAULTROSULTPERPAGE);
			ResultPerPageOptions.Add(100);
		}

		public static RVSongSelectSearchViewModel GetInstance()
		{
			if (_instance == null)
			{
				lock (_syncLock)
				{
					if (_instance == null)
					{
						_instance = new RVSongSelectSearchViewModel();
						// LoadSetting reads the static _instance, so it must come after the
						// assignment above. Setting ResultPerPage inside it also recomputes
						// TotalPages.
						LoadSetting();
					}
				}
			}
			return _instance;
		}

		public bool IsUserAuthorized
		{
			get { return _songManager.IsUserAuthorized; }
		}

		/// <summary>
		/// A WebException from the manager is reported in a message box and yields an empty link.
		/// Other exceptions pass to the caller.
		/// </summary>
		public string AuthorizationLink
		{
			get
			{
				try
				{
					var link = _songManager.AuthorizationLink;
					return link;
				}
				catch (WebException)
				{
					ProPresenter.Common.LocalizationSettings.CurrentSetting.MessageBoxService.Show("ERROR_IN_COMMUNICATING_SONG_SELECT", "", MessageBoxButton.OK, MessageBoxImage.Hand);
				}

				return string.Empty;
			}
		}

		public RVSongSelectSearch SearchResult
		{
			get { return _searchResult; }
			private set
			{
				_searchResult = value;
				RaisePropertyChanged("SearchResult");
			}
		}

		public RVSongSelectResult SelectedSong
		{
			get { return _selectedSong; }
			set
			{
				// The old selection is kept in PreviousSong on every set, even when the same song
				// is set again.
				PreviousSong = _selectedSong;
				_selectedSong = value;
				RaisePropertyChanged("SelectedSong");
			}
		}

		public List<int> ResultPerPageOptions
		{
			get;
			private set;
		}

		public int TotalPages
		{
			get
			{
				return _totalPages;
			}
			set
			{
				_totalPages = value;
				RaisePropertyChanged("TotalPages");
			}
		}

		public int CurrentPage
		{
			get
			{
				return _currentPage;
			}
			set
			{
				_currentPage = value;
				RaisePropertyChanged("CurrentPage");
			}
		}

		public int ResultPerPage
		{
			get
			{
				return _resultPerPage;
			}
			set
			{
				_resultPerPage = value;
				RaisePropertyChanged("ResultPerPage");
			}
		}

		public bool IsLoading
		{
			get { return _isLoading; }
			set
			{
				_isLoading = value;
				RaisePropertyChanged("IsLoading");
			}
		}

		public string SearchText
		{
			get
			{
				return _searchText;
			}
			set
			{
				_searchText = value;
				RaisePropertyChanged("SearchText");
			}
		}

		public ICommand LoginLogoutCommand
		{
			// Each command is built on its first read and reused after that.
			get { return _loginLogoutCommand ?? (_loginLogoutCommand = new RelayCommand(command => this.LoginLogoutCommand_Execute())); }
		}

		public ICommand MoveNextCommand
		{
			get { return _moveNextCommand ?? (_moveNextCommand = new RelayCommand(command => this.MoveNext())); }
		}

		public ICommand MoveBackCommand
		{
			get { return _moveBackCommand ?? (_moveBackCommand = new RelayCommand(command => this.MovePrevious())); }
		}

		public ICommand ImportSongCommand
		{
			get { return _importSongCommand ?? (_importSongCommand = new RelayCommand(command => this.ImportSong())); }
		}

		internal void SetLoginDetails(string token, string verifier)
		{
			_songManager.SetLoginDetails(token, verifier);
		}

		/// <summary>
		/// The manager calls this with a page of results. Example: 125 total results at 50 per page
		/// gives 3 pages.
		/// </summary>
		internal void FetchSongsCallBack(RVSongSelectSearch searchResult)
		{
			IsLoading = false;
			SearchResult = searchResult;
			CalculateTotalPage();
		}

		/// <summary>
		/// The setter notifies even when the page is already 1, so this always fetches the first
		/// page for the current text.
		/// </summary>
		internal void StartSearch()
		{
			CurrentPage = 1;
		}

		/// <summary>
		/// Stops the manager's worker, empties the results and drops TotalPages to 0. Setting
		/// CurrentPage also calls FetchSongs, which does nothing while SearchText is empty.
		/// </summary>
		internal void CancelSearch()
		{
			IsLoading = false;
			_songManager.ResetWorker();
			SearchResult.ResetSearch();
			SearchResult.TotalResults = 0;
			CurrentPage = 1;
			CalculateTotalPage();
		}

		private void FetchSongs()
		{
			if (!string.IsNullOrEmpty(SearchText))
			{
				// Login may change IsUserAuthorized, so the check is repeated. If the user is
				// still not authorized, nothing is fetched.
				if (!IsUserAuthorized)
				{
					_songManager.Login();
				}

				if (IsUserAuthorized)
				{
					int startIndex = GetStartIndex();
					// A page below 1 gives a negative index. For example, page 0 at 50 per page
					// gives -50, which is clamped to 0.
					if (startIndex < 0)
					{
						startIndex = 0;
					}
					else if (startIndex > SearchResult.TotalResults)
					{
						// A page past the end moves to the last page through the field rather than
						// the property, so no second fetch is raised. Example: page 4 at 50 per
						// page with 125 results gives 150, so the page becomes 3 and the index
						// 100.
						_currentPage = TotalPages;
						startIndex = GetStartIndex();
					}
					IsLoading = true;
					_songManager.FetchSongs(SearchText, startIndex, ResultPerPage, FetchSongsCallBack);
				}
			}
		}

		public void LoginLogoutCommand_Execute()
		{
			if (IsUserAuthorized)
			{
				// Clearing SearchText goes through the override, which cancels any search and
				// clears its results.
				_songManager.Logout();
				SearchText = string.Empty;
			}
			else
			{
				_songManager.Login();
			}
		}

		private void _songManager_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the authorization change is forwarded, so bindings to IsUserAuthorized refresh.
			switch (e.PropertyName)
			{
				case "IsUserAuthorized":
					RaisePropertyChanged("IsUserAuthorized");
					break;
			}
		}

		private void CalculateTotalPage()
		{
			TotalPages = (int)Math.Ceiling((double)SearchResult.TotalResults / ResultPerPage);
		}

		private static void LoadSetting()
		{
			RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

			// A stored size that is not among the options is replaced by the default of 50.
			if (_instance.ResultPerPageOptions.Contains(visualSettings.ResultPerPage))
				_instance.ResultPerPage = visualSettings.ResultPerPage;
			else
				_instance.ResultPerPage = DEFAULTROSULTPERPAGE;
		}

		public void SaveSetting()
		{
			RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
			visualSettings.ResultPerPage = ResultPerPage;
		}

		private void MoveNext()
		{
			// With TotalPages at 0, as after a cancel, the page does not move.
			if (CurrentPage < TotalPages)
				CurrentPage = CurrentPage + 1;
		}

		private void MovePrevious()
		{
			if (CurrentPage > 1)
				CurrentPage = CurrentPage - 1;
		}

		private void ImportSong()
		{
			// Only songs with lyrics are imported. FetchUsr passes a file path to
			// fechSongCallBack.
			if (SelectedSong != null && SelectedSong.HasLyrics)
			{
				SelectedSong.FetchUsr(fechSongCallBack);
			}
		}

		private void fechSongCallBack(string filePath)
		{
			// If the path names no existing file, the selection is kept and nothing is imported.
			if (!System.IO.File.Exists(filePath))
				return;

			RVImportFilesDialog importFilesDialog = new RVImportFilesDialog();
			importFilesDialog.ImportPresentation(ImportDialogMode.ImportFile, filePath);
			// Clearing the selection also records the imported song as PreviousSong.
			SelectedSong = null;
		}

		private int GetStartIndex()
		{
			return ResultPerPage * (CurrentPage - 1);
		}

		protected override void RaisePropertyChanged(string propertyName)
		{
			// Side effects run before the base notification, so for ResultPerPage the TotalPages
			// change is raised first. Changing the page size does not refetch the current page.
			switch (propertyName)
			{
				case "ResultPerPage":
					CalculateTotalPage();
					break;
				case "CurrentPage":
					FetchSongs();
					break;

				case "SearchText":
					if (string.IsNullOrEmpty(SearchText))
					{
						CancelSearch();
					}
					break;
			}

			base.RaisePropertyChanged(propertyName);
		}
	}
}
