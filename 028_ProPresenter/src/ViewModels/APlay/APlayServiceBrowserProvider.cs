/*
 * Opens the service browser as a modal dialog bound to the given view model, with the view model's
 * import command assigned to it; the call returns when the browser closes.
 */
using ProPresenter.UI.APlay;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.APlay;

public class APlayServiceBrowserProvider : IAPlayServiceBrowserProvider
{
    public void ShowBrowser(IAPlayServiceImportVM viewModel)
    {
        APlayServiceBrowser browser = new APlayServiceBrowser
        {
            DataContext = viewModel,
        };
        browser.ImportServiceCommand = viewModel.ImportServiceCommand;

        browser.ShowDialog();
    }
}
