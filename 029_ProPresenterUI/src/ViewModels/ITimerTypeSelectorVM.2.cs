/*
 * Exposes a single settable timer type with change notification so a view can bind to it.
 */
using ProPresenter.DO.Timer;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels;


public interface ITimerTypeSelectorVM : INotifyPropertyChanged
{
	TimerType SelectedTimerType { get; set; }
}
