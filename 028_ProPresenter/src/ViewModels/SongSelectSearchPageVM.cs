/*
 * Quick-search page for SongSelect. Each search text change goes to the injected service, whose
 * results are shown through a collection view. The selected result is handed to the preview. The
 * search context picks which of two preview commands is visible: plain import, or import and link
 * to the context target. Either command imports through the service and then closes the search.
 * Enablement follows the ShowHoW setting, and authentication state follows the service.
 */
using System.Windows.Data;
using System.Windows.Input;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Navigation;
using ProPresenter.DO.Preferences.General;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public partial class SongSelectSearchPageVM : SearchPageVMBase
	{
		private readonly ISongSelectSearchService _service;
		private readonly SongSelectPreviewVM _previewVM;
		private readonly SearchCommandVM _open;
		private readonly SearchCommandVM _linkToItem;

		public override DO.QuickSearchType SearchType { get; } = DO.QuickSearchType.SongSelect;
		public override IQuickSearchPreviewVM PreviewVM => _previewVM;
		public override bool IsEnabled => Settings.ShowHoW;
		public override bool RequiresAuthentication => true;
		public override bool IsAuthenticated => _service.IsAuthorized;
		public override bool CanDrag => true;
		public override bool CanMultiSelect => false;
		public ICommand LinkToItemCommand => new RelayCommand(OnLinkToItemCommand, () => SelectedItem != null);
		public override string PlaceholderSearchText =>LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder");

		public SongSelectSearchPageVM(ISongSelectSearchService service)
		{
			// The command view models must exist before the preview is built, because the preview
			// receives them.
			_open = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title"), SubmitCommand, OpenItemCommand);
			_linkToItem = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title"), SubmitCommand, LinkToItemCommand);
			_previewVM = new SongSelectPreviewVM(_open, _linkToItem);
			_service = service;
			// The service's PropertyChanged, raised as Items on each collection change, reaches
			// RaiseLinkedValues, which is linked to Items.Refresh here.
			Items = CollectionViewSource.GetDefaultView(_service.Items);
			LinkAction("Items", Items.Refresh);
			LinkProperties("ShowHoW", "IsEnabled");
			_service.PropertyChanged += RaiseLinkedValues;
			Settings.PropertyChanged += RaiseLinkedValues;
			// Context is still null at this point, so the import command is shown and the link
			// command hidden.
			ContextUpdated();
		}

		public override void OnActivated()
		{
			_service.CheckAvailability();
		}

		public override void RefreshSearch()
		{
			// Passing null as the old text re-runs the search for the current text.
			OnSearchTextChanged(null, SearchText);
		}

		protected override void ContextUpdated()
		{
			var mode = Context?.Mode ?? SearchContext.SearchMode.Open;
			_open.IsVisible = mode == SearchContext.SearchMode.Open;
			_linkToItem.IsVisible = mode == SearchContext.SearchMode.LinkToItem;
		}

		protected override void OnSelectedItemChanged(object oldItem, object newItem)
		{
			// Items must implement ISongSelectSearchResult or the cast throws; a null item clears
			// the preview.
			_previewVM.SelectedItemToPreview = (DO.SongSelect.ISongSelectSearchResult)newItem;
		}

		protected override void OnItemOpened()
		{
			_service.Import((DO.SongSelect.ISongSelectSearchResult)SelectedItem);
			OnCloseSearch();
		}

		private void OnLinkToItemCommand()
		{
			_service.ImportAndLinkToItem(Context?.Target, (DO.SongSelect.ISongSelectSearchResult)SelectedItem);
			OnCloseSearch();
		}

		protected override void OnSearchTextChanged(string oldSearchText, string searchText)
		{
			// PublishExecutedEvent is handed over as the completion callback, so the analytics
			// event fires once results arrive.
			_service.Search(searchText, PublishExecutedEvent);
		}
	}
}
