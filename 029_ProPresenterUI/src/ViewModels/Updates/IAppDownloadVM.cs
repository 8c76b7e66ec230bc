/*
 * Describes an application update download: percent and byte progress, completion and success
 * flags, and commands to cancel or install.
 */
using System.Reactive;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.Updates
{
	public interface IAppDownloadVM : INotifyPropertyChanged
	{
		public int PercentComplete { get; }

		/// <summary>
		/// Byte counts are long, so sizes beyond the int range still fit.
		/// </summary>
		public long BytesDownloaded { get; }

		public long TotalBytes { get; }

		public bool DownloadComplete { get; }

		public bool DownloadSuccessful { get; }

		public IRelayCommand CancelCommand { get; }
		public IRelayCommand InstallCommand { get; }
	}
}
