/*
 * Sets up the base download dialog with a collection's formats, then uses the collection's display
 * name both as the shown title and as the starting new playlist name.
 */
using ProPresenter.DO;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.UI.ViewModels.ProContent.Dialog;

namespace ProPresenter.ViewModels.ProContent.Dialog
{
	public class ProContentDownloadCollectionDialogVM : ProContentDownloadDialogVMBase, IProContentDownloadCollectionDialogVM
	{
		public ProContentDownloadCollectionDialogVM(IProPresenterResourceService resources, IApp app, IProContentDownloadableCollection collection) : base(resources, app, collection.Formats)
		{
			NewPlaylistName = collection.DisplayName;
			CollectionTitle = collection.DisplayName;
		}

		public string CollectionTitle { get; }
	}
}
