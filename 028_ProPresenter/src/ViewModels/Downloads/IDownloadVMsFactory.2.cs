using Pro.Common.Downloads;
using ProPresenter.UI.ViewModels.Downloads;

namespace ProPresenter.ViewModels.Downloads
{
	/// <summary>
	/// Interface for creating a download item view model.
	/// </summary>
	public interface IDownloadVMsFactory
	{
		/// <summary>
		/// Creates a download item view model.
		/// </summary>
		IDownloadItemVM Create(IDownloadItem item);
	}
}
