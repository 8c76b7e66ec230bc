/*
 * Exposes one asynchronous build step; callers await the returned task.
 */
using System.Threading.Tasks;

namespace ProPresenter.UI.ViewModels
{
    public interface IBuildAppMetaDataFile
    {
        Task BuildAppMetaDataFile();
    }
}
