/*
 * Download dialog for a whole collection. The base is built from the collection's formats. The
 * collection's display name serves both as the dialog heading and as the initial value of
 * NewPlaylistName, which the base class holds.
 */
using ProPresenter.DO;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.Dialog.Download;

public class ProContentDownloadCollectionDialogVM : ProContentDownloadDialogVMBase, IProContentDownloadCollectionDialogVM, IProContentDownloadDialogVM
{
	public string CollectionTitle { get; }

	public ProContentDownloadCollectionDialogVM(IProPresenterResourceService resources, IApp app, IProContentDownloadableCollection collection)
		: base(resources, app, collection.Formats)
	{
		NewPlaylistName = collection.DisplayName;
		CollectionTitle = collection.DisplayName;
	}
}
