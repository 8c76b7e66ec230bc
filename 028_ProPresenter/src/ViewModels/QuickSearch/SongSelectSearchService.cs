/*
 * Debounced SongSelect search with sign-in and import. Search records the text, bumps a version
 * counter, clears results and restarts a half-second timer. The timer tick runs ExecuteSearch,
 * which queries the consumer asynchronously and marshals results back to the captured dispatcher,
 * dropping any answer that a newer Search call has outdated. CheckAvailability shows a sign-in
 * dialog while unauthorized, and the import methods hand a result to SongSelectHelper, optionally
 * linking the imported file to a cue.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Factories.LoginDialog;
using Pro.Web.Cookies;
using ProPresenter.DO;
using ProPresenter.DO.Import;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.QuickSearch;

/// <summary>
/// SongSelect search service
/// </summary>
public partial class SongSelectSearchService : LinkedNotifyPropertyChangedBase, ISongSelectSearchService
{

    #region Fields

    private readonly IPresentationVM _presentationVM;
    private readonly IPCOLiveVM _pcoLiveVM;
    private readonly ISongSelectConsumer _consumer;
    /// <summary>
    /// A DispatcherTimer ticks on the dispatcher thread, so ExecuteSearch starts there.
    /// </summary>
    private readonly DispatcherTimer _searchTimer = new() { Interval = TimeSpan.FromSeconds(0.5) };
    private readonly ObservableCollection<SongSelectSearchResult> _items = [];

    private readonly ICookieManagerService _cookieManagerService;
    private readonly IImportProcessFactory _importProcessFactory;

    private string _searchText = string.Empty;
    private Action? _callback;
    /// <summary>
    /// Incremented on each Search; a result is kept only if the count is unchanged when it arrives.
    /// </summary>
    private int _searchVersion;

    #endregion

    #region Collection Properties

    public IEnumerable<ISongSelectSearchResult> Items => _items;

    public bool IsAuthorized => _consumer.IsAuthorized;

    #endregion

    #region Constructor

    public SongSelectSearchService(IPresentationVM presentationVM, IPCOLiveVM pcoLiveVM, ISongSelectConsumer songSelectConsumer, ICookieManagerService cookieManagerService, IImportProcessFactory importProcessFactory)
    {
        _presentationVM = presentationVM;
        _pcoLiveVM = pcoLiveVM;
        _consumer = songSelectConsumer;
        _cookieManagerService = cookieManagerService;
        _importProcessFactory = importProcessFactory;

        _searchTimer.Tick += (s, e) => ExecuteSearch();

        // Relays the consumer's IsAuthorized change notifications as this service's own.
        LinkProperties(nameof(IsAuthorized), nameof(IsAuthorized));
        _consumer.PropertyChanged += RaiseLinkedValues;

        // Every collection change raises "Items", which the SongSelect page turns into a view
        // refresh.
        _items.CollectionChanged += (s,e) => OnPropertyChanged(nameof(Items));
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Starts a search of SongSelect content using the given searchText
    /// </summary>
    public void Search(string searchText, Action completedCallback)
    {
        // Typing "a" then "ab" within half a second moves the version from 1 to 2 and restarts the
        // timer, so only "ab" is sent.
        _searchText = searchText;
        _callback = completedCallback;
        _searchVersion++;
        _items.Clear();

        if (!string.IsNullOrWhiteSpace(searchText))
        {
            RestartTimer();
        }
        else
        {
            // Blank text leaves the results empty and cancels any pending search; the callback is
            // not run.
            _searchTimer.Stop();
        }
    }

    #endregion

    #region Utility Methods

    /// <summary>
    /// Executes the pending search against the SongSelect service
    /// </summary>
    private void ExecuteSearch()
    {
        // The timer is stopped so each Search call leads to at most one query.
        _searchTimer.Stop();

        // Captured on the timer's thread so the continuation can update _items on that thread.
        var dispatcher = Dispatcher.CurrentDispatcher;
        var version = _searchVersion;
        _consumer
            .SearchAsync(_searchText, 0, 100)
            .ContinueWith(task =>
        {
            var searchResults = task.Result;
            dispatcher.Invoke(() =>
            {
                // If version 3 was captured and the user typed again, raising it to 4, this stale
                // result is discarded.
                if (version != _searchVersion)
                {
                    return;
                }
                _items.AddRange(searchResults.Items, true);
                // Runs the callback from the latest Search call, which matches this version.
                _callback?.Invoke();
            });
        })
            .ExecuteAsync();
    }

    /// <summary>
    /// Toggles authorization between the SongSelect service
    /// </summary>
    public void ToggleAuthorization()
    {
        // Signed in means sign out; otherwise the sign-in flow below starts.
        if (_consumer.IsAuthorized)
        {
            _consumer.Deauthorize();
            return;
        }

        CheckAvailability();
    }

    /// <summary>
    /// Checks to see if the SongSelect service is available, requesting access if it is not
    /// </summary>
    public void CheckAvailability()
    {
        CheckAvailabilityAsync().ExecuteAsync();
    }

    /// <summary>
    /// Opens the sign-in window while the consumer is not authorized; a window closed on a page
    /// that ends the sign-in completes the authorization with that page's address.
    /// </summary>
    private async Task CheckAvailabilityAsync()
    {
        if (_consumer.IsAuthorized)
        {
            return;
        }

        ILoginDialog dialog = new LoginDialogFactory(_cookieManagerService).CreateDialogForMainWindow(
            CommonPaths.WebCache,
            CookieSession.SongSelect,
            _consumer.GetLoginUrl(),
            _consumer.IsAuthorizationCallback,
            "PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title",
            _consumer.SessionId,
            450,
            600);
        // Blocks until the sign-in window closes.
        dialog.ShowDialog();

        // An empty final address means sign-in did not finish, so authorization is not completed.
        if (!string.IsNullOrWhiteSpace(dialog.FinalLoginUrl))
        {
            await _consumer.CompleteAuthorizationWithUrlAsync(dialog.FinalLoginUrl);
        }
    }

    #endregion

    #region Timer Utility Methods

    private void RestartTimer()
    {
        _searchTimer.Stop();
        _searchTimer.Start();
    }

    #endregion

    #region Interaction Methods

    public void Import (ISongSelectSearchResult selectedItem)
    {
        // The cast requires the concrete SongSelectSearchResult; any other implementation throws.
        SongSelectHelper.Import(_consumer, _importProcessFactory, (SongSelectSearchResult)selectedItem);
    }

    public void ImportAndLinkToItem(ProPresenterCue target, ISongSelectSearchResult selectedItem)
    {
        // The callback receives the imported file and its process; only placeholder and PCO cues
        // get a link, and other targets are imported without one.
        SongSelectHelper.Import(_consumer, _importProcessFactory, (SongSelectSearchResult)selectedItem, (imported, process) =>
        {
            // Create the link
            if (target is PlaceholderCue placeholder)
            {
                _presentationVM.LinkImportedFile(placeholder, imported, process, default);
                return;
            }
            if (target is PCOCueBase pco)
            {
                _pcoLiveVM.LinkImportedFile(pco, imported, process, default);
                return;
            }
        });
    }

    #endregion

}
