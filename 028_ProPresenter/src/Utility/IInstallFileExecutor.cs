/*
 * Contract to asynchronously install a source file to a destination.
 */
namespace ProPresenter.Utility;

public interface IInstallFileExecutor
{
    Task DoInstallAsync(string sourceFile, string destination);
}
