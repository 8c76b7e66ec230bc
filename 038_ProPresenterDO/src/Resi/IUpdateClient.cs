/*
 * Combines download control and progress with an observable UpdateStatus.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Resi;

public interface IUpdateClient : IDownloader, IDownloadProgress, INotifyPropertyChanged
{
	UpdateStatus UpdateStatus { get; }
}
