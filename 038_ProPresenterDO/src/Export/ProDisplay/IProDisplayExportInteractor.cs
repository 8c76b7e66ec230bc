using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Export.ProDisplay;

/// <summary>
/// Orchestrates initiation of a ProDisplay export.
/// </summary>
public interface IProDisplayExportInteractor
{
    /// <summary>Fast synchronous availability check.</summary>
    bool CanExecute();

    /// <summary>
    /// Call this after CanExecute returns true, and the token can cancel the run.
    /// </summary>
    Task ExecuteAsync(CancellationToken cancellationToken = default);
}
