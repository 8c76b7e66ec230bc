/*
 * Wraps the export interactor in a bindable async command whose enabled state comes from the
 * interactor.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.UI.ViewModels.Export;

namespace ProPresenter.ViewModels.Export;

public class ProDisplayExportVM : IProDisplayExportVM
{
    private readonly IProDisplayExportInteractor _interactor;

    public ICommand ExportToProDisplayCommand { get; }

    public ProDisplayExportVM(IProDisplayExportInteractor interactor)
    {
        _interactor = interactor;
        // AsyncRelayCommand checks CanExecute when the UI queries it, using the interactor's
        // method directly.
        ExportToProDisplayCommand = new AsyncRelayCommand(ExportToProDisplayAsync, interactor.CanExecute);
    }

    private Task ExportToProDisplayAsync()
    {
        // No token is passed, so this command never cancels a run.
        return _interactor.ExecuteAsync(CancellationToken.None);
    }
}
