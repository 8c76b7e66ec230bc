/*
 * Lists the editable settings of a playback marker link: how the marker is identified, which text
 * it shows, the timer format, and whether the marker's colour is used. Views bind to these
 * two-way.
 */
using System.ComponentModel;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using Pro.Common.Utility;
using Pro.Common.Time;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaybackMarkerLinkVM : INotifyPropertyChanged
    {
        PlaybackMarkerIdentifierType PlaybackMarkerIdentifierType { get; set; }
        string PlaybackMarkerIdentifierName { get; set; }
        PlaybackMarkerTextType PlaybackMarkerTextType { get; set; }
        TimerFormatData PlaybackMarkerTimerFormat { get; set; }
        bool PlaybackMarkerUsesMarkerColor { get; set; }
    }
}
