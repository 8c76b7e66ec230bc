/*
 * Edits a clock text link with date and time format lengths, a 24-hour switch, display format
 * text, the clock tokens and clock data. It also has commands to save the setup as the default or
 * reset it to the default.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Localization;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IClockTextLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public FormatLength DateFormat { get; set; }

    public FormatLength TimeFormat { get; set; }

    public bool Use24HourFormat { get; set; }

    public string DisplayFormatText { get; set; }

    public ClockTokenCollection ClockTokens { get; }

    public ClockData ClockData { get; }

    #endregion

    #region Commands

    public ICommand SaveAsDefaultCommand { get; }

    public ICommand ResetToDefaultCommand { get; }

    #endregion
}
