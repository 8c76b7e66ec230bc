/*
 * Groups three playback status view models, for presentation, announcement and audio, under one
 * transport status. It adds a settable view choice, a flag for stage-display-only mode, and
 * commands to cancel a pending go-to-next or to cancel stage-display-only mode.
 */
using System.ComponentModel;
using System.Windows.Input;

using Pro.UI.Components;

using ProPresenter.UI.TransportStatus;


namespace ProPresenter.UI.ViewModels.TransportStatus
{
public interface ITransportStatusVM : INotifyPropertyChanged
{
	public TransportStatusView               View                           { get; set; }

	public IPlaybackStatusVM                 PresentationStatusVM           { get; }
	public IPlaybackStatusVM                 AnnouncementStatusVM           { get; }
	public IPlaybackStatusVM                 AudioStatusVM                  { get; }
	public bool                              SlideOnStageDisplayOnly        { get; }

	public ICommand                          CancelGotoNextCommand                  { get; }
	public ICommand                          CancelSlideOnStageDisplayOnlyCommand   { get; }
}
}
