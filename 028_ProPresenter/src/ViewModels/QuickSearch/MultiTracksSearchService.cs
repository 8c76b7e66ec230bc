/*
 * Connects quick search to the MultiTracks consumer and the import dialog. Authorization actions
 * pass through to the consumer or the authorization interactor, and searches run only while the
 * consumer is authorized. Imports open the import dialog view model. When it returns true, its
 * chosen template, name, library, playlist and layout values are handed to
 * MultiTracksHelper.Import. Import-and-link adds a completion callback that links the imported
 * file to a placeholder cue or a PCO cue. Subscription authorization updates from the consumer are
 * raised again as RefreshSearchResults, so the page reruns its search.
 */
using System;
using Pro.Common.OAuth;
using Pro.Common.Nullability;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Import;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.QuickSearch;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.QuickSearch;

public class MultiTracksSearchService : IMultiTracksSearchService, ProPresenter.DO.QuickSearch.IMultiTracksSearchService
{
    public bool IsAuthorized => _consumer.IsAuthorized;
    public IMultiTracksConsumer Consumer => _consumer;

    private readonly IMultiTracksConsumer _consumer;
    private readonly IPresentationVM _presentationVM;
    private readonly IPCOLiveVM _pcoLiveVM;
    private readonly IMultiTracksImportDialogVM _importMultiTracksVM;
    private readonly IMultiTracksAuthorizationInteractor _authorizationInteractor;
    private readonly IApp _app;
    private readonly IImportProcessFactory _importProcessFactory;

    public MultiTracksSearchService(IMultiTracksConsumer consumer, IPresentationVM presentationVM, IPCOLiveVM pcoLiveVM, IMultiTracksImportDialogVM importMultiTracksVM, IMultiTracksAuthorizationInteractor authorizationInteractor, IApp app, IImportProcessFactory importProcessFactory)
    {
        _consumer = consumer;
        _presentationVM = presentationVM;
        // Registers this service on the presentation view model, so the two hold references to
        // each other from construction on.
        _presentationVM.MultiTracksSearchService = this;
        _pcoLiveVM = pcoLiveVM;
        _importMultiTracksVM = importMultiTracksVM;
        _authorizationInteractor = authorizationInteractor;
        _app = app;
        _importProcessFactory = importProcessFactory;
        // Forwards the consumer's authorization change; with no subscriber, the null-conditional
        // call does nothing.
        _consumer.SubscriptionAuthorizationUpdated += () => RefreshSearchResults?.Invoke();
    }

    public void TryLogin()
    {
        _authorizationInteractor.TryLogin();
    }

    public void ToggleAuthorization()
    {
        // Acts as a sign-out when authorized and as a sign-in attempt otherwise.
        if (_consumer.IsAuthorized)
        {
            _consumer.Deauthorize();
        }
        else
        {
            TryLogin();
        }
    }

    public void Search(string searchText, Action<MultiTracksSearchResults> completedCallback)
    {
        if (_consumer.IsAuthorized)
        {
            // Consumer errors are shown as alerts. When not authorized, neither the callback nor
            // an alert happens.
            _consumer.GetSearchResults(searchText, completedCallback, MessageDialogService.ShowAlert);
        }
    }

    public void Import(MultiTracksSearchResult searchResult)
    {
        HandleImport(searchResult);
    }

    public void ImportAndLinkToItem(ProPresenterCue target, MultiTracksSearchResult searchResult)
    {
        HandleImport(searchResult, (imported, process) =>
        {
            // Link targets other than PlaceholderCue or PCOCueBase fall through the switch, so the
            // file is imported but not linked.
            switch (target)
            {
                case PlaceholderCue placeholder:
                    _presentationVM.LinkImportedFile(placeholder, imported, process, PlaceholderLinkSource.QuickSearch);
                    break;
                case PCOCueBase pco:
                    _pcoLiveVM.LinkImportedFile(pco, imported, process, PlaceholderLinkSource.QuickSearch);
                    break;
            }
        });
    }

    private void HandleImport(MultiTracksSearchResult searchResult, Action<ImportedItem, IImportProcess>? completeCallback = null)
    {
        // A false result from the dialog view model ends the import with nothing done.
        if (_importMultiTracksVM.Import(searchResult))
        {
            // Template, name and library must be set once the dialog returns true; a null throws
            // before the helper runs.
            _ = _importMultiTracksVM.SelectedTemplate.ThrowWhenNull();
            _ = _importMultiTracksVM.PresentationName.ThrowWhenNull();
            _ = _importMultiTracksVM.SelectedLibrary.ThrowWhenNull();

            // Only the automation-and-chords import needs a key. It is built from the selected
            // note and scale, which must then be non-null too.
            if (_importMultiTracksVM.IsAutomationAndChords)
            {
                _ = _importMultiTracksVM.SelectedNote.ThrowWhenNull();
                _ = _importMultiTracksVM.SelectedScale.ThrowWhenNull();
                MultiTracksHelper.Import(_consumer, searchResult, new Key(_importMultiTracksVM.SelectedNote.Value, _importMultiTracksVM.SelectedScale.Value), _importMultiTracksVM.LinesPerSlide, _importMultiTracksVM.SelectedTemplate,
                    _importMultiTracksVM.Size, _importMultiTracksVM.PresentationName, _importMultiTracksVM.SelectedLibrary, _importMultiTracksVM.SelectedPlaylist, _app, _importProcessFactory, completeCallback, MessageDialogService.ShowAlert);
            }
            else
            {
                // Same import without a key. For a plain Import, completeCallback is null, so
                // nothing is linked.
                MultiTracksHelper.Import(_consumer, searchResult, _importMultiTracksVM.LinesPerSlide, _importMultiTracksVM.SelectedTemplate,
                    _importMultiTracksVM.Size, _importMultiTracksVM.PresentationName, _importMultiTracksVM.SelectedLibrary, _importMultiTracksVM.SelectedPlaylist, _app, _importProcessFactory, completeCallback, MessageDialogService.ShowAlert);
            }
        }
    }

    public void RetryAuthorization(MultiTracksPresentationExtension extension)
    {
        _authorizationInteractor.RetryAuthorization(extension);
    }

    public event Action? RefreshSearchResults;
}
