/*
 * Opens a modal dialog for creating or editing an HLS stream entry and returns whatever result its
 * view model recorded. CreateStream and EditStream differ only in the isEdit flag and the starting
 * url and name. Both pass ShowHelp as a callback, so the dialog can open help without holding the
 * hyperlink or web-source services. Show links the view model's close request to the window,
 * blocks on ShowDialog, then reads Result.
 */
using Pro.Common.HTTP;
using Pro.Localization.Services;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Web;
using ProPresenter.UI.HlsStream;

namespace ProPresenter.ViewModels.HlsStream;

/// <summary>
/// Implementation of <see cref="IHlsStreamWindowProvider"/> that creates the view model
/// and the <see cref="HlsStreamWindow"/> using the application's services.
/// </summary>
public class HlsStreamWindowProvider : IHlsStreamWindowProvider
{
    private readonly ILocalization _localization;
    private readonly IHlsStreamUrlValidator _validator;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    public HlsStreamWindowProvider(
        ILocalization localization,
        IHlsStreamUrlValidator validator,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider)
    {
        _localization = localization;
        _validator = validator;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
    }

    /// <inheritdoc />
    public HlsStreamWindowResult? CreateStream(HlsStreamKind kind, HlsStreamDestination destination)
    {
        return Show(new HlsStreamWindowVM(
            _localization,
            _validator,
            ShowHelp,
            isEdit: false,
            url: string.Empty,
            name: string.Empty,
            kind: kind,
            destination: destination));
    }

    /// <inheritdoc />
    public HlsStreamWindowResult? EditStream(string url, string name, HlsStreamKind kind, HlsStreamDestination destination)
    {
        return Show(new HlsStreamWindowVM(
            _localization,
            _validator,
            ShowHelp,
            isEdit: true,
            url: url,
            name: name,
            kind: kind,
            destination: destination));
    }

    /// <summary>
    /// Builds the link for the stream-actions help resource through the web source provider and
    /// opens it. It runs only when the view model invokes the callback.
    /// </summary>
    private void ShowHelp()
    {
        _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpStreamActions));
    }

    private static HlsStreamWindowResult? Show(HlsStreamWindowVM viewModel)
    {
        var dialog = new HlsStreamWindow { DataContext = viewModel };
        // Subscribing before ShowDialog lets the view model close the window itself. Because
        // ShowDialog blocks, Result is read only after the window has closed; it is nullable, so
        // callers must handle a dialog that ends without one.
        viewModel.RequestClose += dialog.Close;
        dialog.ShowDialog();
        return viewModel.Result;
    }
}
