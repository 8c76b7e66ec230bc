/*
 * Declares a single awaitable operation that builds the app metadata file.
 */
using System.Threading.Tasks;

namespace ProPresenter.UI.ViewModels;

public interface IBuildAppMetaDataFile
{
	Task BuildAppMetaDataFile();
}
