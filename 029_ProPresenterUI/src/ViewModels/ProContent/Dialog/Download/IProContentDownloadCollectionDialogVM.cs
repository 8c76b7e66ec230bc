/*
 * Download dialog for a whole collection, which adds the collection title.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download
{
	public interface IProContentDownloadCollectionDialogVM : IProContentDownloadDialogVM
	{
		string CollectionTitle { get; }
	}
}
