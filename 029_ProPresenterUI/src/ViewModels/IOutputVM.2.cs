/*
 * Contract for output controls. It offers toggles for audience and stage screens, a set of Clear
 * commands, clear-group triggers, a logo command, and a method called at startup to show screens.
 * Property changes are announced through INotifyPropertyChanged.
 */
using ProPresenter.DO.ClearGroups;
using Pro.UI.Components;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IOutputVM : INotifyPropertyChanged
    {
        ICommand ToggleAudienceScreensCommand { get; }
        ICommand ToggleStageScreensCommand { get; }
        ICommand ToggleSlideOnStageDisplayOnlyCommand { get; }
        /// <summary>
        /// The only command here with a parameter, the ClearGroup to trigger.
        /// TriggerFirstClearGroupCommand needs no argument.
        /// </summary>
        ICommand<ClearGroup> TriggerClearGroupCommand { get; }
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

        void ShowScreensOnStartup();

    }
}
