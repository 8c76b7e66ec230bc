/*
 * Sets up the download dialog for a collection. The formats come from the collection, and its
 * display name is both the heading and the default name for a new playlist.
 */
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Preferences;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public class ProContentDownloadCollectionDialogVM : ProContentDownloadDialogVMBase, IProContentDownloadCollectionDialogVM
{
	public ProContentDownloadCollectionDialogVM(IProPresenterResourceService resources, IApp app, IProContentDownloadableCollection collection)
		: base(resources, app, collection.Formats)
	{
		// With the name filled in, CanStartDownload can pass without picking an existing playlist,
		// once a format is selected.
		NewPlaylistName = collection.DisplayName;
		CollectionTitle = collection.DisplayName;
	}

	public string CollectionTitle { get; }
}
