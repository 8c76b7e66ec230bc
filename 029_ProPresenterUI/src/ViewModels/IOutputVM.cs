/*
 * Contract for output control: toggles for audience and stage screens, commands that clear single
 * layers or everything, clear-group triggers, a logo command, and ShowScreensOnStartup.
 */
using Pro.UI.Components;
using ProPresenter.DO.ClearGroups;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IOutputVM : INotifyPropertyChanged
    {
        ICommand ToggleAudienceScreensCommand { get; }
        ICommand ToggleStageScreensCommand { get; }
        ICommand ToggleSlideOnStageDisplayOnlyCommand { get; }
        ICommand<ClearGroup> TriggerClearGroupCommand { get; }
        /// <summary>
        /// TriggerFirstClearGroupCommand takes no parameter, unlike TriggerClearGroupCommand, which
        /// takes the ClearGroup to trigger.
        /// </summary>
        ICommand TriggerFirstClearGroupCommand { get; }
        ICommand ClearAllCommand { get; }
        ICommand ClearAudioCommand { get; }
        ICommand ClearMessagesCommand { get; }
        ICommand ClearPropsCommand { get; }
        ICommand ClearAnnouncementCommand { get; }
        ICommand ClearSlideCommand { get; }
        ICommand ClearBackgroundCommand { get; }
        ICommand ClearVideoInputCommand { get; }
        ICommand ClearTelestratorCommand { get; }
        ICommand DisplayLogoCommand { get; }
        /// <summary>
        /// ShowScreensOnStartup is a method rather than a command, so views cannot bind to it as
        /// one.
        /// </summary>
        void ShowScreensOnStartup();
    }
}
