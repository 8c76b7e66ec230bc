using System.Windows.Input;
using Pro.Common.Nullability;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Settings;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.ViewModels.QuickSearch;

namespace ProPresenter.ViewModels.QuickSearch;

/// <summary>
/// Bindable SearchPage for SongSelect
/// </summary>
public class SongSelectSearchPageVM : SearchPageVMBase
{

    #region Fields

    private readonly ISongSelectSearchService _service;
    private readonly IInputActions _inputActions;
    private readonly IGeneral _general;

    private readonly SongSelectPreviewVM _previewVM;
    private readonly SearchCommandVM _open;
    private readonly SearchCommandVM _linkToItem;

    #endregion

    #region Bindable Properties

    public override QuickSearchType SearchType => QuickSearchType.SongSelect;
    public override IQuickSearchPreviewVM PreviewVM => _previewVM;
    /// <summary>
    /// The page is shown only while the general ShowHoW setting is on.
    /// </summary>
    public override bool IsEnabled => _general.ShowHoW;

    public override bool RequiresAuthentication => true;
    public override bool IsAuthenticated => _service.IsAuthorized;
    public override bool CanDrag => true;
    public override bool CanMultiSelect => false;

    public override string PlaceholderSearchText => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder");
    /// <summary>
    /// Can run only while an item is selected; the command is rebuilt on each read.
    /// </summary>
    public ICommand LinkToItemCommand => new RelayCommand(OnLinkToItemCommand, () => SelectedItem != null);
    public override System.ComponentModel.ICollectionView Items { get; }

    #endregion

    #region Virtual Overrides

    /// <summary>
    /// Activating the page checks service availability and may ask the user to sign in.
    /// </summary>
    public override void OnActivated() => _service.CheckAvailability();
    /// <summary>
    /// Passing null as the old value forces the service to search again with the current text.
    /// </summary>
    public override void RefreshSearch() => OnSearchTextChanged(null, SearchText);
    protected override void ContextUpdated()
    {
        // With no context the page behaves as in Open mode, so only the Open button is visible.
        var mode = Context?.Mode ?? SearchContext.SearchMode.Standard;
        _open.IsVisible = mode == SearchContext.SearchMode.Standard;
        _linkToItem.IsVisible = mode == SearchContext.SearchMode.Linking;
    }
    /// <summary>
    /// The cast assumes every selected item is a SongSelect result; any other type throws.
    /// </summary>
    protected override void OnSelectedItemChanged(object? oldItem, object? newItem) => _previewVM.SelectedItemToPreview = (ISongSelectSearchResult?) newItem;
    protected override void OnItemOpened()
    {
        if (SelectedItem is ISongSelectSearchResult selectedItem)
        {
            _service.Import(selectedItem);
        }
        // The search closes even when the selection is not a SongSelect result and nothing is
        // imported.
        OnCloseSearch();
    }

    private void OnLinkToItemCommand()
    {
        (Context?.Target).ThrowWhenNull();
        // Linking needs both a target in the context and a selected item; either missing throws
        // before any import starts.
        SelectedItem.ThrowWhenNull();

        _service.ImportAndLinkToItem(Context.Target, (ISongSelectSearchResult)SelectedItem);

        OnCloseSearch();
    }

    protected override void OnSearchTextChanged(string? _, string searchText)
    {
        // The executed analytics event is sent only when results arrive, not on each keystroke.
        _service.Search(searchText, PublishExecutedEvent);
    }

    #endregion

}
