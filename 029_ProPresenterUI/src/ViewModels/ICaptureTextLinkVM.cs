/*
 * Bindable contract for a capture text link: it exposes which kind of capture text is shown, the
 * timer format data and one selected format style per time unit, from hours down to milliseconds,
 * with change notification.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface ICaptureTextLinkVM : INotifyPropertyChanged
    {
        CaptureTextType CaptureTextType { get; set; }
        TimerFormatData TimerFormatData { get; }
        TimerFormatStyle SelectedHourFormat { get; set; }
        TimerFormatStyle SelectedMinuteFormat { get; set; }
        TimerFormatStyle SelectedSecondFormat { get; set; }
        TimerFormatStyle SelectedMillisecondFormat { get; set; }
    }
}
