/*
 * Exposes the selected timer's type for binding; with no timer selected, reading returns the
 * default type and writing does nothing.
 */
using Pro.Common.Components;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels;

public class HeaderViewTimerTypeSelectorVM : LinkedNotifyPropertyChangedBase, ITimerTypeSelectorVM {
  private TimerData _selectedTimer;

  public TimerType SelectedTimerType {
    get => SelectedTimer?.Source.TimerType ?? default;
    set => SelectedTimer?.UpdateSource(value);
  }

  public TimerData SelectedTimer {
    get => _selectedTimer;
    set => SetValue(nameof(SelectedTimer), ref _selectedTimer, value, OnSelectedTimerChanged);
  }

  /// <summary>
  /// Moves the change subscription from the old timer to the new one, then raises
  /// SelectedTimerType, since that value comes from the selection.
  /// </summary>
  private void OnSelectedTimerChanged(TimerData oldValue, TimerData newValue) {
    if (oldValue != null) oldValue.PropertyChanged -= RaiseLinkedValues;
    if (newValue != null) newValue.PropertyChanged += RaiseLinkedValues;

    OnPropertyChanged(nameof(SelectedTimerType));
  }
}
