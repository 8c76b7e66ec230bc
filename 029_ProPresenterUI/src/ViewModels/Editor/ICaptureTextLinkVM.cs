/*
 * Edits a capture text link. It selects the capture text type and the hour, minute, second and
 * millisecond timer format styles from a shared TimerFormatData.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ICaptureTextLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public CaptureTextType CaptureTextType { get; set; }

    public TimerFormatData TimerFormatData { get; }

    public TimerFormatStyle SelectedHourFormat { get; set; }

    public TimerFormatStyle SelectedMinuteFormat { get; set; }

    public TimerFormatStyle SelectedSecondFormat { get; set; }

    public TimerFormatStyle SelectedMillisecondFormat { get; set; }

    #endregion
}
