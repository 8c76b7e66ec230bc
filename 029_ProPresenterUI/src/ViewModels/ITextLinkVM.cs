/*
 * Collects everything a text-link panel binds to. There is one nested contract for each kind of
 * link (clock, timer, video countdown, stage message, slide text, group name, playlist item,
 * auto-advance, capture, file feed and RSS feed), along with the selected slide, the edit mode,
 * and the timers and ClosedBezierPath elements a link can point at. Three typed commands take a
 * LinkedTextType, a TimerData or a ClosedBezierPath. The read-only SelectedTimerTextLink and
 * SelectedElementTextLink expose the current timer and element links.
 */
namespace ProPresenter.UI.ViewModels
{
    using DO.Slide.Custom;
    using DO.Slide.Custom.Elements;
    using DO.Slide.Links;
    using DO.Timer;
    using Pro.UI.Components;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Data;
    using DO;

    /// <summary>
    /// AvailableLinkedTextTypes is a WPF CompositeCollection, which lets one bound list merge
    /// several item sources. IsTextLinkEnabled, DisablePreserveFormatControls and AllowTextFill are
    /// read-only flags, while LinkedTextType is settable directly as well as being the parameter
    /// type of TextLinkCommand.
    /// </summary>
    public interface ITextLinkVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="TextLinkVM.ClockTextLinkVM"/>
        IClockTextLinkVM ClockTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.TimerTextLinkVM"/>
        ITimerTextLinkVM TimerTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.VideoCountdownLinkVM"/>
        IVideoCountdownLinkVM VideoCountdownLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.StageMessageTextLinkVM"/>
        IStageMessageTextLinkVM StageMessageTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.SlideTextLinkVM"/>
        ISlideTextLinkVM SlideTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.GroupNameTextLinkVM"/>
        IGroupNameTextLinkVM GroupNameTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.PlaylistItemTextLinkVM"/>
        IPlaylistItemTextLinkVM PlaylistItemTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.AutoAdvanceTextLinkVM"/>
        IAutoAdvanceTextLinkVM AutoAdvanceTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.CaptureTextLinkVM"/>
        ICaptureTextLinkVM CaptureTextLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.FileFeedLinkVM"/>
        IFileFeedLinkVM FileFeedLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.RssFeedLinkVM"/>
        IRssFeedLinkVM RssFeedLinkVM { get; }

        /// <inheritdoc cref="TextLinkVM.SelectedSlide"/>
        CustomSlide SelectedSlide { get; set; }

        /// <inheritdoc cref="TextLinkVM.EditMode"/>
        EditMode EditMode { get; set; }

        /// <inheritdoc cref="TextLinkVM.AvailableTimerCollection"/>
        TimerCollection AvailableTimerCollection { get; }

        /// <inheritdoc cref="TextLinkVM.AvailableElementsCollection"/>
        IEnumerable<ClosedBezierPath> AvailableElementsCollection { get; }

        /// <inheritdoc cref="TextLinkVM.IsTextLinkEnabled"/>
        bool IsTextLinkEnabled { get; }

        /// <inheritdoc cref="TextLinkVM.LinkedTextType"/>
        LinkedTextType LinkedTextType { get; set; }

        /// <inheritdoc cref="TextLinkVM.AvailableLinkedTextTypes"/>
        CompositeCollection AvailableLinkedTextTypes { get; }

        /// <inheritdoc cref="TextLinkVM.SelectedTimerTextLink"/>
        TimerLinkedObject SelectedTimerTextLink { get; }

        /// <inheritdoc cref="TextLinkVM.SelectedElementTextLink"/>
        ElementTextLinkedObject SelectedElementTextLink { get; }

        /// <inheritdoc cref="TextLinkVM.TimerTextLinkCommand"/>
        ICommand<TimerData> TimerTextLinkCommand { get; }

        /// <inheritdoc cref="TextLinkVM.ElementTextLinkCommand"/>
        ICommand<ClosedBezierPath> ElementTextLinkCommand { get; }

        /// <inheritdoc cref="TextLinkVM.TextLinkCommand"/>
        ICommand<LinkedTextType> TextLinkCommand { get; }

        /// <inheritdoc cref="TextLinkVM.DisablePreserveFormatControls"/>
        bool DisablePreserveFormatControls { get; }

        /// <inheritdoc cref="TextLinkVM.AllowTextFill"/>
        bool AllowTextFill { get; }
    }
}
