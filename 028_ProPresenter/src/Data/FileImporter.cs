/*
 * Base class for importers that hand a file name to the main layout view model, which is fetched
 * through the delegate on each call.
 */
using System;

namespace ProPresenter.Data;

public abstract class FileImporter
{
    private readonly Func<UI.ViewModels.IMainLayoutVM> _getMainLayoutVM;

    protected FileImporter(Func<UI.ViewModels.IMainLayoutVM> getMainLayoutVM)
    {
        _getMainLayoutVM = getMainLayoutVM;
    }

    protected void ImportFile(string fileName)
    {
        Pro.Common.Logging.Log.Info("Importing pending file...");
        _getMainLayoutVM()?.ImportPendingFile(fileName);
    }
}
