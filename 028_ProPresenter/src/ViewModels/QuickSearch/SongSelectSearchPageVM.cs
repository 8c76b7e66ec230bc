/*
 * Quick-search page for SongSelect that forwards search text to ISongSelectSearchService and shows
 * the service's results as its Items view. The page is enabled through the general ShowHoW setting
 * and needs the service to be authorized. The context mode picks whether the shared submit key
 * imports the song or imports it and links it to the context's target cue. Selecting an item feeds
 * the preview, and both actions close the search afterwards.
 */
using System.Windows.Input;
using Pro.Common.Nullability;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.InputActions;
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
    private readonly CommonInputActionGroup _commonInputActionGroup;
    private readonly IGeneral _general;

    private readonly SongSelectPreviewVM _previewVM;
    private readonly SearchCommandVM _open;
    private readonly SearchCommandVM _linkToItem;

    #endregion

    #region Bindable Properties

    public override QuickSearchType SearchType => QuickSearchType.SongSelect;
    public override IQuickSearchPreviewVM PreviewVM => _previewVM;
    /// <summary>
    /// LinkProperties in the constructor re-raises ShowHoW changes as IsEnabled, which the owning
    /// search view-model listens for.
    /// </summary>
    public override bool IsEnabled => _general.ShowHoW;

    public override bool RequiresAuthentication => true;
    public override bool IsAuthenticated => _service.IsAuthorized;
    public override bool CanDrag => true;
    public override bool CanMultiSelect => false;

    public override string PlaceholderSearchText => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder");
    /// <summary>
    /// A new command is built on each read; it can execute only while an item is selected.
    /// </summary>
    public ICommand LinkToItemCommand => new RelayCommand(OnLinkToItemCommand, () => SelectedItem != null);
    public override System.ComponentModel.ICollectionView Items { get; }

    /// <summary>
    /// Names the key that imports (or imports and links) the selection in the current mode.
    /// </summary>
    public override string FooterText => LocalizedStrings.Get(
        _linkToItem.IsVisible ? "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label" : "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label",
        _commonInputActionGroup.Submit.KeyboardGesture?.GestureText ?? string.Empty);

    #endregion

    #region Constructor

    /// <summary>
    /// The base SubmitCommand is the shared Submit input action's bind command, which both preview
    /// buttons reuse.
    /// </summary>
    public SongSelectSearchPageVM(ISongSelectSearchService service, CommonInputActionGroup commonInputActionGroup, IInputActions inputActions, IGeneral general)
        : base(commonInputActionGroup.Submit.BindCommand)
    {
        _service = service;
        _commonInputActionGroup = commonInputActionGroup;
        _inputActions = inputActions;
        _general = general;

        // Both actions share the submit binding; ContextUpdated keeps only one of them visible.
        _open = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title"), SubmitCommand, OpenItemCommand);
        _linkToItem = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title"), SubmitCommand, LinkToItemCommand);
        _previewVM = new SongSelectPreviewVM(_open, _linkToItem);

        // The view wraps the service's live collection and refreshes whenever the service raises
        // "Items".
        Items = System.Windows.Data.CollectionViewSource.GetDefaultView(_service.Items);
        // Service property changes reach this page through RaiseLinkedValues, so an "Items" change
        // refreshes the view and a ShowHoW change raises IsEnabled.
        LinkAction(nameof(ISongSelectSearchService.Items), Items.Refresh);
        LinkProperties(nameof(IGeneral.ShowHoW), nameof(IsEnabled));
        _service.PropertyChanged += RaiseLinkedValues;
        _general.PropertyChanged += RaiseLinkedValues;
        // Runs once at construction with no context, so Open is visible and link is hidden before
        // any context is set.
        ContextUpdated();
    }

    #endregion

    #region Virtual Overrides

    /// <summary>
    /// Activation may open the sign-in dialog when the service is not authorized.
    /// </summary>
    public override void OnActivated() => _service.CheckAvailability();
    /// <summary>
    /// Reruns the search with the unchanged text; the old value is passed as null.
    /// </summary>
    public override void RefreshSearch() => OnSearchTextChanged(null, SearchText);
    protected override void ContextUpdated()
    {
        // With no context the page behaves as in Standard mode, so only the Open button is visible.
        var mode = Context?.Mode ?? SearchContext.SearchMode.Standard;
        _open.IsVisible = mode == SearchContext.SearchMode.Standard;
        // A mode that is neither Standard nor Linking leaves both buttons hidden.
        _linkToItem.IsVisible = mode == SearchContext.SearchMode.Linking;
    }
    /// <summary>
    /// The cast accepts null, but any item that is not an ISongSelectSearchResult throws
    /// InvalidCastException.
    /// </summary>
    protected override void OnSelectedItemChanged(object? oldItem, object? newItem) => _previewVM.SelectedItemToPreview = (ISongSelectSearchResult?) newItem;
    protected override void OnItemOpened()
    {
        if (SelectedItem is ISongSelectSearchResult selectedItem)
        {
            _service.Import(selectedItem);
        }
        // The search closes even when the selection was not a SongSelect result and nothing was
        // imported.
        OnCloseSearch();
    }

    /// <summary>
    /// Requires both a context target and a selection; ThrowWhenNull throws if either is null.
    /// </summary>
    private void OnLinkToItemCommand()
    {
        (Context?.Target).ThrowWhenNull();
        SelectedItem.ThrowWhenNull();

        _service.ImportAndLinkToItem(Context.Target, (ISongSelectSearchResult)SelectedItem);

        OnCloseSearch();
    }

    protected override void OnSearchTextChanged(string? _, string searchText)
    {
        // Every text change goes to the service, which delays the search; PublishExecutedEvent
        // runs only once results for this text are added.
        _service.Search(searchText, PublishExecutedEvent);
    }

    #endregion

}
