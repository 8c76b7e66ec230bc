using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.UI.ViewModels.Export;

namespace ProPresenter.ViewModels.Export;

public class ProDisplayExportVM : IProDisplayExportVM
{
    private readonly IProDisplayExportInteractor _interactor;

    public ICommand ExportToProDisplayCommand { get; }

    /// <summary>
    /// Passes no cancellation token, so a started export cannot be cancelled from this command.
    /// </summary>
    private Task ExportToProDisplayAsync()
    {
        return _interactor.ExecuteAsync(CancellationToken.None);
    }
}
