/*
 * Lets a timer action dialog choose which timer the action targets and which kind of timer
 * configuration it uses. Selecting a timer is allowed only when ActionStore.CanAssignData accepts
 * it, and the choice is stored through SetIdentifier. Changing the kind replaces the configuration
 * with a new default object of that type. A context change re-announces TimerAction so that
 * bindings follow the new action.
 */
namespace ProPresenter.ViewModels.Actions
{
    using System;
    using System.Collections.Generic;

    using global::Pro.UI.Components;
    using global::ProPresenter.DO;
    using global::ProPresenter.DO.Actions;
    using global::ProPresenter.DO.Timer;
    using global::ProPresenter.UI.ViewModels;

    public class TimerDialogVM : ActionDialogContentVM
    {
        public IEnumerable<TimerData>? Timers => DataVault.TimerDocument.Timers;

        public ICommand<TimerData> SelectTimerCommand => new RelayCommand<TimerData>(this.OnSelectTimerCommand, x => this.ActionStore.CanAssignData(x, this.Action));

        public ICommand<TimerType> ChangeConfigurationCommand => new RelayCommand<TimerType>(this.OnChangeConfigurationCommand);

        public TimerAction? TimerAction => this.Action as TimerAction;

        private void OnSelectTimerCommand(TimerData timer) => this.TimerAction?.SetIdentifier(timer);

        private void OnChangeConfigurationCommand(TimerType timerType)
        {
            // Any TimerType outside the three listed cases throws NotSupportedException.
            TimerBase getConfiguration()
            {
                return timerType switch
                {
                    TimerType.Countdown => new CountdownTimer(),
                    TimerType.CountdownToTime => new CountdownToTime(),
                    TimerType.ElapsedTime => new ElapsedTime(),
                    _ => throw new NotSupportedException(),
                };
            }

            // Nothing is replaced when there is no timer action or configuration, or when the
            // requested type already matches. Choosing the current type again therefore keeps its
            // existing settings.
            if (this.TimerAction?.Configuration is null || this.TimerAction.Configuration.TimerType == timerType)
                return;

            this.TimerAction.Configuration = getConfiguration();
        }

        protected override void OnContextChanged(IActionDialogContext? oldValue, IActionDialogContext? newValue)
        {
            base.OnContextChanged(oldValue, newValue);
            this.OnPropertyChanged(nameof(this.TimerAction));
        }
    }
}
