/*
 * Exposes the selected timer's type for binding: reads come from the timer's source and writes go
 * back through UpdateSource. Changing the selection moves the PropertyChanged subscription from
 * the old timer to the new one, then raises SelectedTimerType.
 */
using Pro.Common.Components;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels;

public class HeaderViewTimerTypeSelectorVM : LinkedNotifyPropertyChangedBase, ITimerTypeSelectorVM
{
    private TimerData? _selectedTimer;
    
    public TimerType SelectedTimerType
    {
        // With no timer selected, reads return the enum default and writes are ignored.
        get => SelectedTimer?.Source.TimerType ?? default;
        set => SelectedTimer?.UpdateSource(value);
    }

    public TimerData? SelectedTimer
    {
        get => _selectedTimer;
        set => SetValue(nameof(SelectedTimer), ref _selectedTimer, value, OnSelectedTimerChanged, null, false);
    }
    
    private void OnSelectedTimerChanged(TimerData? oldValue, TimerData? newValue)
    {
        if (oldValue is not null)
        {
            // Unsubscribing stops a replaced timer from still triggering RaiseLinkedValues here.
            oldValue.PropertyChanged -= RaiseLinkedValues;   
        }

        if (newValue is not null)
        {
            newValue.PropertyChanged += RaiseLinkedValues;
        }

        OnPropertyChanged(nameof(SelectedTimerType));
    }
}
