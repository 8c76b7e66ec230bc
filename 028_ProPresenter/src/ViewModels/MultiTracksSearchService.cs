/*
 * Connects MultiTracks quick search to the account consumer: it runs searches, imports a chosen
 * song with the options gathered by an import dialog, and can link the imported file to a
 * placeholder or PCO cue. At construction it registers itself on the presentation view model. It
 * also turns the consumer's subscription authorization updates into its own RefreshSearchResults
 * event, which the search page uses to run its query again. Searches and imports go through the
 * consumer and MultiTracksHelper, and their errors are shown through the message dialog service.
 * RetryAuthorization takes an unavailable presentation through login, an account refresh, an
 * authorization refresh and, if the user chooses, a forced refresh.
 */
using Pro.Common.OAuth;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.Web.Cookies;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Preferences;
using System;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Import;
using ProPresenter.UI.DialogService;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
    public partial class MultiTracksSearchService : IMultiTracksSearchService
    {
        public const string CacheSessionID = "multitracks";

        private readonly IMultiTracksConsumer _consumer;
        private readonly PresentationVM _presentationVM;
        private readonly IPCOLiveVM _pcoLiveVM;
        private readonly IMultiTracksImportDialogVM _importMultiTracksVM;
        private readonly ICookieManagerService _cookieManagerService;
        private readonly IApp _app;

        public event Action RefreshSearchResults;
        public bool IsAuthorized => _consumer.IsAuthorized;
        public IMultiTracksConsumer Consumer => _consumer;

        public MultiTracksSearchService(IMultiTracksConsumer consumer, PresentationVM presentationVM, IPCOLiveVM pcoLiveVM, IMultiTracksImportDialogVM importMultiTracksVM, ICookieManagerService cookieManagerService, IApp app)
        {
            _consumer = consumer;
            _presentationVM = presentationVM;
            _presentationVM.MultiTracksSearchService = this;
            _pcoLiveVM = pcoLiveVM;
            _importMultiTracksVM = importMultiTracksVM;
            _cookieManagerService = cookieManagerService;
            _app = app;

            // Every authorization change from the consumer is re-raised as RefreshSearchResults;
            // with no subscribers, the null-conditional invoke does nothing.
            _consumer.SubscriptionAuthorizationUpdated += () => RefreshSearchResults?.Invoke();
        }

        /// <summary>
        /// Switches the login state: it deauthorizes when authorized, and otherwise calls TryLogin.
        /// </summary>
        public void ToggleAuthorization()
        {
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
            // When not authorized, no request is made and the callback is never called, so the
            // caller's result list stays as it was. Request errors go to the alert dialog.
            if (_consumer.IsAuthorized)
            {
                _consumer.GetSearchResults(searchText, completedCallback, MessageDialogService.ShowAlert, 1, 100);
            }
        }

        public void Import(MultiTracksSearchResult searchResult)
        {
            HandleImport(searchResult);
        }

        public void ImportAndLinkToItem(ProPresenterCue target, MultiTracksSearchResult searchResult)
        {
            // The callback receives the imported filename and import process and links them to the
            // target. A target of any other type, or null, gets the import without a link.
            HandleImport(searchResult, (filename, process) =>
            {
                switch (target)
                {
                    case PlaceholderCue cue:
                        _presentationVM.LinkImportedFile(cue, filename, process, PlaceholderLinkSource.QuickSearch);
                        break;
                    case PCOCueBase pcoCue:
                        _pcoLiveVM.LinkImportedFile(pcoCue, filename, process, PlaceholderLinkSource.QuickSearch);
                        break;
                }
            });
        }

        /// <summary>
        /// Nothing is imported if the dialog's Import returns false. When automation and chords are
        /// selected, a key built from the chosen note and scale is passed; otherwise the overload
        /// without a key is used. completeCallback stays null for a plain import.
        /// </summary>
        private void HandleImport(MultiTracksSearchResult searchResult, Action<string, IImportProcess> completeCallback = null)
        {
            if (_importMultiTracksVM.Import(searchResult))
            {
                if (_importMultiTracksVM.IsAutomationAndChords)
                {
                    MultiTracksHelper.Import(_consumer, searchResult, new Key(_importMultiTracksVM.SelectedNote, _importMultiTracksVM.SelectedScale), _importMultiTracksVM.LinesPerSlide, _importMultiTracksVM.SelectedTemplate, _importMultiTracksVM.Size, _importMultiTracksVM.PresentationName, _importMultiTracksVM.SelectedLibrary, _importMultiTracksVM.SelectedPlaylist, _app, completeCallback, MessageDialogService.ShowAlert);
                }
                else
                {
                    MultiTracksHelper.Import(_consumer, searchResult, _importMultiTracksVM.LinesPerSlide, _importMultiTracksVM.SelectedTemplate, _importMultiTracksVM.Size, _importMultiTracksVM.PresentationName, _importMultiTracksVM.SelectedLibrary, _importMultiTracksVM.SelectedPlaylist, _app, completeCallback, MessageDialogService.ShowAlert);
                }
            }
        }

        public void RetryAuthorization(MultiTracksPresentation presentation)
        {
            // update the username tokens to ensure presentation is available
            if (!_consumer.IsAuthorized)
            {
                TryLogin();

                // still not authorized, return
                if (!_consumer.IsAuthorized)
                {
                    return;
                }

                // Availability is checked again only once the account info reply arrives; the info
                // itself is not used.
                _consumer.GetAccountInfo(multiTracksAccountInfo =>
                {
                    RetryAvailability();
                });
            }
            else
            {
                RetryAvailability();
            }

            // Local function shared by both branches; it does nothing when the presentation is
            // already available.
            void RetryAvailability()
            {
                // if still not available
                if (!presentation.IsAvailable)
                {
                    // make cookie call in the hopes the trianing/access pass data has been updated
                    _consumer.RefreshAuthorization(presentation, false, p =>
                    {
                        // If the non-forced refresh makes the presentation available, no dialog is
                        // shown.
                        if (p.IsAvailable)
                        {
                            return;
                        }

                        // display dialog letting the user know the cookie is outdated or belongs to another account
                        var result = MessageDialogService.ShowDialog(
                                LocalizedStrings.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"),
                                (p.OwnedByCurrentCustomer
                                    ? LocalizedStrings.Get("EDITOR_MULTITRACKS_LICENSED_EXPIRED_message") + "\n\n" + LocalizedStrings.Get("EDITOR_MULTITRACKS_LICENSED_EXPIRED_info")
                                    : LocalizedStrings.Get("EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message") + "\n\n" + LocalizedStrings.Get("EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_info")),
                                DefaultButtons.ClosingButton | DefaultButtons.SecondaryActionButton,
                                DefaultButtons.SecondaryActionButton);
                        // Only the secondary button starts the forced refresh (the true argument);
                        // closing the dialog ends the retry.
                        if (result == DefaultButtons.SecondaryActionButton)
                        {
                            // still not available, force a retry, we may be between days or the server may have issues
                            _consumer.RefreshAuthorization(p, true, b =>
                            {
                                // A second failure shows only a contact message and is not retried
                                // again. Errors from either refresh go to the last lambda, which
                                // shows the message under the same title.
                                if (!b.IsAvailable)
                                {
                                    MessageDialogService.ShowDialog(
                                        LocalizedStrings.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"),
                                        LocalizedStrings.Get("PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message"));
                                }
                            }, message => MessageDialogService.ShowDialog(LocalizedStrings.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"), message));
                        }
                    }, message => MessageDialogService.ShowDialog(LocalizedStrings.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"), message));
                }
            }
        }
    }
}
