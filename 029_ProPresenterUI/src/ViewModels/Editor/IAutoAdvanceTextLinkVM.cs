/*
 * Edits an auto-advance text link. It selects the source and the hour, minute, second and
 * millisecond timer format styles from a shared TimerFormatData.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IAutoAdvanceTextLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public SourceType AutoAdvanceSource { get; set; }

    public TimerFormatData TimerFormatData { get; }

    public TimerFormatStyle SelectedHourFormat { get; set; }

    public TimerFormatStyle SelectedMinuteFormat { get; set; }

    public TimerFormatStyle SelectedSecondFormat { get; set; }

    public TimerFormatStyle SelectedMillisecondFormat { get; set; }

    #endregion
}
