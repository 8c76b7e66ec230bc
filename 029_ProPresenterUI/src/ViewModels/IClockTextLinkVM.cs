/*
 * Bindable contract for a clock text link, exposing date and time format lengths, a 24-hour
 * toggle, editable display format text, the clock tokens and clock data, and commands to save the
 * current settings as default or reset them.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Localization;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface IClockTextLinkVM : INotifyPropertyChanged
    {
        // Wrappers for Clock Data
        FormatLength DateFormat { get; set; }
        FormatLength TimeFormat { get; set; }
        bool Use24HourFormat { get; set; }
        string DisplayFormatText { get; set; }

        ClockTokenCollection ClockTokens { get; }
        ClockData ClockData { get; }

        ICommand SaveAsDefaultCommand { get; }
        ICommand ResetToDefaultCommand { get; }

    }
}
