/*
 * Coordinates several search pages behind one search box. Text, context and the active page set
 * here are pushed down to the pages, and page events and property changes are relayed back up. The
 * chosen page's search type is stored on the app. Only enabled pages are exposed, and another
 * enabled page takes over when the active one is disabled, or when it requires authentication it
 * lacks after a context change. Indexing service changes are re-raised as progress properties.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.ViewModels {

	public class QuickSearchVM : LinkedNotifyPropertyChangedBase, IQuickSearchVM {

		private readonly IApp _app;
		private readonly List<IQuickSearchPageVM> _pages = new List<IQuickSearchPageVM>();
		private SearchContext _context;
		private IQuickSearchPageVM _activePage;
		private string _searchText;
		private IIndexingService _indexingService;

		public IEnumerable<IQuickSearchPageVM> AvailablePages => _pages.Where(p => p.IsEnabled);

		public int? IndexingTotalCount => _indexingService?.TotalIndexCount;

		public int? IndexingProgress => _indexingService?.CurrentIndexedCount;

		/// <summary>
		/// This is false when no indexing service is set, and true only while indexing with a
		/// library page active.
		/// </summary>
		public bool DisplayIndexingIndicator => _indexingService?.IsIndexing == true && ActivePage is LibrarySearchPageVM;

		public SearchContext Context {
			get { return _context; }
			set {
				SetValue(nameof(Context), ref _context, value, (o, n) => {
					ClearSelectedItems();
					// The new context reaches enabled pages only, so disabled pages keep the
					// context they had.
					AvailablePages.ForEach(p => p.Context = n);
					if (ActivePage != null) {
						// After a context change the active page is kept if it needs no
						// authentication or is authenticated; otherwise the first enabled page
						// takes over.
						ActivePage = !ActivePage.RequiresAuthentication || ActivePage.IsAuthenticated ? ActivePage : AvailablePages.FirstOrDefault();
					}
				});
			}
		}

		public string SearchText {
			get { return _searchText; }
			set { SetValue(nameof(SearchText), ref _searchText, value, OnSearchTextChanged); }
		}

		public IQuickSearchPageVM ActivePage {
			get { return _activePage; }
			set {
				SetValue(nameof(ActivePage), ref _activePage, value, OnActivePageChanged);
				// The indicator depends on the active page's type, so it is re-raised on every
				// assignment.
				OnPropertyChanged(nameof(DisplayIndexingIndicator));
			}
		}

		public ICommand<IQuickSearchPageVM> SelectPageCommand {
			get {
				// A new command is built on each read, and a null page cannot be selected.
				return new RelayCommand<IQuickSearchPageVM>(p => { ActivePage = p; }, p => p != null);
			}
		}

		public event Action CloseSearch;
		public event Action SelectAllText;

		public QuickSearchVM(IApp app, IIndexingService indexingService, params IQuickSearchPageVM[] pages) {
			_app = app;
			_pages.AddRange(pages);
			LinkAction(nameof(IQuickSearchPageVM.IsEnabled), () => {
				OnPropertyChanged(nameof(AvailablePages));
				// When the active page becomes disabled, the nearest enabled page before it, or
				// else the first enabled page, takes its place.
				if (!ActivePage.IsEnabled) {
					ActivePage = _pages.GetPrevious(ActivePage, p => p.IsEnabled) ?? AvailablePages.FirstOrDefault();
				}
			});
			_pages.ForEach(p => {
				p.CloseSearch += () => CloseSearch?.Invoke();
				p.SelectAllText += () => SelectAllText?.Invoke();
				// Page property changes go to RaiseLinkedValues, which the IsEnabled action
				// registered above is linked to.
				p.PropertyChanged += RaiseLinkedValues;
			});
			// The backing field is set directly, so construction skips OnActivePageChanged: no
			// OnActivated, no search text push and no write back to the app.
			_activePage = pages.FirstOrDefaultBy(p => p.SearchType == _app.SelectedSearchPage && p.IsEnabled, p => p.IsEnabled);
			_indexingService = indexingService;
			_indexingService.PropertyChanged += OnIndexingServicePropertyChanged;
		}

		private void OnSearchTextChanged(string oldValue, string newValue) {
			// Selection is cleared before the new text reaches the page.
			ClearSelectedItems();
			if (ActivePage != null) {
				ActivePage.SearchText = newValue;
			}
		}

		private void OnActivePageChanged(IQuickSearchPageVM a, IQuickSearchPageVM newValue) {
			ClearSelectedItems();
			if (newValue != null) {
				newValue.OnActivated();
				// A page whose text already matches, ignoring case, is refreshed instead of
				// reassigned. For example, a page holding "Hymn" with shared text "hymn" refreshes
				// and keeps "Hymn".
				if (string.Compare(newValue.SearchText, SearchText, StringComparison.OrdinalIgnoreCase) == 0) {
					newValue.RefreshSearch();
				} else {
					newValue.SearchText = SearchText;
				}
				// The constructor reads this value when choosing the initial page.
				_app.SelectedSearchPage = newValue.SearchType;
			}
		}

		private void ClearSelectedItems() {
			if (ActivePage == null) {
				return;
			}
			ActivePage.SelectedItems.Clear();
			ActivePage.SelectedItem = null;
		}

		private void OnIndexingServicePropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Other property names from the service are ignored.
			if (e.PropertyName == nameof(IIndexingService.IsIndexing) || e.PropertyName == nameof(IIndexingService.TotalIndexCount) || e.PropertyName == nameof(IIndexingService.CurrentIndexedCount)) {
				OnPropertyChanged("DisplayIndexingIndicator");
				OnPropertyChanged(nameof(IndexingTotalCount));
				OnPropertyChanged(nameof(IndexingProgress));
			}
		}

	}

    /// <summary>
    /// Holds a label and two commands for one search command entry, with a visibility flag that
    /// raises change notification.
    /// </summary>
    public class SearchCommandVM : NotifyPropertyChangedBase, ISearchCommandVM {

		/// <summary>
		/// Entries start visible.
		/// </summary>
		private bool _isVisible = true;

		public string Text { get; }

		public System.Windows.Input.ICommand BindCommand { get; }

		public System.Windows.Input.ICommand ExecuteCommand { get; }

		public bool IsVisible {
			get { return _isVisible; }
			set { SetValue(nameof(IsVisible), ref _isVisible, value); }
		}

		public SearchCommandVM(string text, System.Windows.Input.ICommand bindCommand, System.Windows.Input.ICommand executeCommand) {
			Text = text;
			BindCommand = bindCommand;
			ExecuteCommand = executeCommand;
		}
	}

}
