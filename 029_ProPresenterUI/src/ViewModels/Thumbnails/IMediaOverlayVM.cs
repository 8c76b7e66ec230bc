/*
 * Describes the overlay drawn on a media thumbnail: its overlay type, read-only reactive values
 * for validity, download progress and cloud availability, and commands to relink, download, cancel
 * a download or reconnect a video input.
 */
using System.Windows.Input;

using Pro.Common.Downloads;

using ProPresenter.DO.Media;


namespace ProPresenter.UI.ViewModels.Thumbnails
{public interface IMediaOverlayVM
{
	public   OverlayType                            Type					{ get; }
	/// <summary>
	/// Read-only reactive properties carry their own change notification, so views can observe them
	/// even though this interface does not implement INotifyPropertyChanged.
	/// </summary>
	public   Reactive.Bindings.ReadOnlyReactivePropertySlim<bool>                      IsValid                 		
		{ get; }
	public   Reactive.Bindings.ReadOnlyReactivePropertySlim<DownloadProgress>          DownloadProgress        		{ get; }
	public   Reactive.Bindings.ReadOnlyReactivePropertySlim<MediaAvailability>         CloudMediaAvailability  		{ get; }
	public ICommand         RelinkCommand                       { get; }
	public ICommand         DownloadCommand                     { get; }
	public ICommand         ReconnectVideoInputCommand          { get; }
	public ICommand         CancelDownloadCommand               { get; }
}}
