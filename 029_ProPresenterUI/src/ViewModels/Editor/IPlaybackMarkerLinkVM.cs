/*
 * Edits a playback marker link. It sets how the marker is identified and by what name, the text
 * type and timer format, and whether the marker's colour is used.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IPlaybackMarkerLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public PlaybackMarkerIdentifierType PlaybackMarkerIdentifierType { get; set; }

    public string PlaybackMarkerIdentifierName { get; set; }

    public PlaybackMarkerTextType PlaybackMarkerTextType { get; set; }

    public TimerFormatData PlaybackMarkerTimerFormat { get; set; }

    public bool PlaybackMarkerUsesMarkerColor { get; set; }

    #endregion
}
