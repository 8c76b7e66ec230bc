using System.Threading.Tasks;

namespace ProPresenter.Utility
{
	/// <summary>
	/// Installs sourceFile to destination asynchronously.
	/// </summary>
	public interface IInstallFileExecutor
	{
		Task DoInstallAsync(string sourceFile, string destination);
	}
}
