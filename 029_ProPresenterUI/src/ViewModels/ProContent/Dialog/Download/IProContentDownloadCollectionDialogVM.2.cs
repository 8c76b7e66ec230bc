/*
 * Download dialog for a whole collection that adds the collection's title.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

public interface IProContentDownloadCollectionDialogVM : IProContentDownloadDialogVM
{
   string CollectionTitle { get; }
}
