/*
 * Defines a timer list with commands to add, remove, start, stop and reset timers, either one at a
 * time by Guid or all at once. It also has an event that passes an UndoStack.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface ITimerCollectionVM : INotifyPropertyChanged
    {
        event Action<UndoStack>? StackChanged;
        INotifyEnumerableChanged<ITimerVM> Timers { get; }
        ICommand AddTimerItemCommand { get; }
        ICommand<Guid> RemoveTimerCommand { get; }
        ICommand<Guid> StartCommand { get; }
        ICommand<Guid> StopCommand { get; }
        ICommand<Guid> ResetCommand { get; }
        ICommand StartAllCommand { get; }
        ICommand ResetAllCommand { get; }
        ICommand StopAllCommand { get; }
        ICommand GotFocusCommand { get; }
    }
}
