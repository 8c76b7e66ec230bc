using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent
{
	/// <summary>
	/// Encapsulates sign-in/sign-out and download execution so that UI action handlers
	/// can be unit-tested without a visual dialog host.
	/// </summary>
	public interface IProContentUserInteractionBehavior
	{
		/// <summary>
		/// Show sign-in if not authorized, sign-out if already authorized.
		/// </summary>
		Task LoginLogoutAsync();

		/// <summary>
		/// getDownloadInfo asks for the download choice; a null result means the user cancelled.
		/// </summary>
		Task ExecuteDownloadAsync<T>(Func<T, IProContentDownloadInfo> getDownloadInfo,
			Func<IProContentDownloadInfo, Task> performDownload,
			T toDownload);

		/// <summary>
		/// This overload has no choice step and goes straight to performDownload.
		/// </summary>
		Task ExecuteDownloadAsync<T>(Func<T, Task> performDownload, T toDownload);
	}
}
