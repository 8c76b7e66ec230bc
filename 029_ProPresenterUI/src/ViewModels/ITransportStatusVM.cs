/*
 * Exposes the transport status area. It has a settable TransportStatusView, three
 * IPlaybackStatusVM members for presentation, announcement and audio playback, and a read-only
 * SlideOnStageDisplayOnly flag. The commands CancelGotoNextCommand and
 * CancelSlideOnStageDisplayOnlyCommand sit beside that flag.
 */
namespace ProPresenter.UI.ViewModels
{
    using System.ComponentModel;
    using System.Windows.Input;
    using TransportStatus;
using ProPresenter.UI.TransportStatus;

    /// <summary>
    /// All three playback members share the IPlaybackStatusVM type, so views can bind them through
    /// the same interface. View is the only settable member.
    /// </summary>
    public interface ITransportStatusVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="TransportStatusVM.View"/>
        TransportStatusView View { get; set; }

        /// <inheritdoc cref="TransportStatusVM.PresentationStatusVM"/>
        IPlaybackStatusVM PresentationStatusVM { get; }

        /// <inheritdoc cref="TransportStatusVM.AnnouncementStatusVM"/>
        IPlaybackStatusVM AnnouncementStatusVM { get; }

        /// <inheritdoc cref="TransportStatusVM.AudioStatusVM"/>
        IPlaybackStatusVM AudioStatusVM { get; }

        /// <inheritdoc cref="TransportStatusVM.SlideOnStageDisplayOnly"/>
        bool SlideOnStageDisplayOnly { get; }

        /// <inheritdoc cref="TransportStatusVM.CancelGotoNextCommand"/>
        ICommand CancelGotoNextCommand { get; }

        /// <inheritdoc cref="TransportStatusVM.CancelSlideOnStageDisplayOnlyCommand"/>
        ICommand CancelSlideOnStageDisplayOnlyCommand { get; }
    }
}
