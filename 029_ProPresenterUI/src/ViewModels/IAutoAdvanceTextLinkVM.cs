/*
 * Bindable contract for an auto-advance text link: it exposes which source feeds the link, the
 * timer format data and one selected format style per time unit, from hours down to milliseconds,
 * with property change notification.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface IAutoAdvanceTextLinkVM : INotifyPropertyChanged
    {
        SourceType AutoAdvanceSource { get; set; }
        TimerFormatData TimerFormatData { get; }
        TimerFormatStyle SelectedHourFormat { get; set; }
        TimerFormatStyle SelectedMinuteFormat { get; set; }
        TimerFormatStyle SelectedSecondFormat { get; set; }
        TimerFormatStyle SelectedMillisecondFormat { get; set; }
    }
}
