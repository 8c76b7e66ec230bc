namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download
{
	/// <summary>
	/// Download dialog for a single file asset: the thumbnail dialog's members, nothing more.
	/// </summary>
	public interface IProContentDownloadFileDialogVM : IProContentDownloadDialogWithThumbnailVM
	{
	}
}
