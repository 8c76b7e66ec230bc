/*
 * Shows the export images window modally, with the export view model as its data context, and
 * reports whether the user confirmed it.
 */
using Pro.UI.Utility;
using ProPresenter.UI.Export;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Export;

public class ExportImagesPrompt : IExportImagesPrompt
{
    private readonly IExportVM _exportVM;
    
    public ExportImagesPrompt(IExportVM exportVM)
    {
        _exportVM = exportVM;
    }

    public bool Confirm()
    {
        var window = new ExportImagesWindow().WithDataContext(_exportVM);
        // ShowDialog returns a nullable bool, and a null result counts as not confirmed.
        return window.ShowDialog() ?? false;
    }
}
