/*
 * Media settings page contract: automatic media management, suppression of video start, separate
 * foreground audio behaviors for presentations and announcements, and help.
 */
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Media;

public interface IMediaSettingsVM : ISettingsItemVM
{
	public bool ManageMediaAutomatically {get;set;}
	public bool SuppressVideoStart { get; set; }

	public ForegroundMediaAudioBehaviorInternal PresentationForegroundMediaAudioBehavior {get;set;}
	public ForegroundMediaAudioBehaviorInternal AnnouncementForegroundMediaAudioBehavior {get;set;}

	public ICommand HelpCommand {get;}
}
