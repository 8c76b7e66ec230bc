/*
 * Declares a ProDisplay export command with an availability check and a cancellable asynchronous
 * execution.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Export.ProDisplay {
  public interface IProDisplayExportInteractor {
    bool CanExecute();

    /// <summary>
    /// When the token is omitted, default is passed, which equals CancellationToken.None and is
    /// never cancelled.
    /// </summary>
    Task ExecuteAsync(CancellationToken cancellationToken = default);
  }
}
