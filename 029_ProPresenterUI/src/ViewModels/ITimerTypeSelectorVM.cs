/*
 * Defines a view model that holds the selected timer type and notifies when it changes.
 */
using ProPresenter.DO;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface ITimerTypeSelectorVM : INotifyPropertyChanged
    {
        TimerType SelectedTimerType { get; set; }
    }
}
