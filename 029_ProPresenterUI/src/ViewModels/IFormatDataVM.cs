/*
 * Bindable contract for editing how a timer link is formatted: it exposes the link's format data,
 * its color triggers view model, the timer tokens, the timer format data, editable display format
 * text and one selected format style per time unit, from hours down to milliseconds, all with
 * property change notification.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels.Links;

namespace ProPresenter.UI.ViewModels
{
    public interface IFormatDataVM : INotifyPropertyChanged
    {
        // Wrapper for FormatData.
        TimerLinkFormatData FormatData { get; }

        IColorTriggersVM ColorTriggersVM { get; }

        TimerTokenCollection TimerTokens { get; }

        TimerFormatData TimerFormatData { get; }

        string DisplayFormatText { get; set; }

        TimerFormatStyle SelectedHourFormat { get; set; }

        TimerFormatStyle SelectedMinuteFormat { get; set; }

        TimerFormatStyle SelectedSecondFormat { get; set; }

        TimerFormatStyle SelectedMillisecondFormat { get; set; }

    }
}
