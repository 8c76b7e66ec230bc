/*
 * Gathers the text link sub-view models, one per kind of linked source. Alongside them it holds
 * the selected slide and edit mode, the timers and elements that can be linked, and the chosen
 * LinkedTextType with its choices. It also provides commands that set a timer, element or
 * text-type link.
 */
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels.Editor.Links;
using Pro.UI.Components;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;
using Pro.Common.Collections;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ITextLinkVM : INotifyPropertyChanged
{
    IClockTextLinkVM ClockTextLinkVM { get; }
    Links.ITimerTextLinkVM TimerTextLinkVM { get; }
    Links.IVideoCountdownLinkVM VideoCountdownLinkVM { get; }
    IStageMessageTextLinkVM StageMessageTextLinkVM { get; }
    ISlideTextLinkVM SlideTextLinkVM { get; }
    IGroupNameTextLinkVM GroupNameTextLinkVM { get; }
    IPlaylistItemTextLinkVM PlaylistItemTextLinkVM { get; }
    IAutoAdvanceTextLinkVM AutoAdvanceTextLinkVM { get; }
    ICaptureTextLinkVM CaptureTextLinkVM { get; }
    Links.IFileFeedLinkVM FileFeedLinkVM { get; }
    Links.IRssFeedLinkVM RssFeedLinkVM { get; }

    CustomSlide SelectedSlide { get; set; }
    EditMode EditMode { get; set; }
    IImmutableObservableCollection<TimerData> AvailableTimerCollection { get; }
    IEnumerable<ClosedBezierPath> AvailableElementsCollection { get; }

    bool IsTextLinkEnabled { get; }
    ProPresenter.DO.Slide.Links.LinkedTextType LinkedTextType { get; set; }
    /// <summary>
    /// AvailableLinkedTextTypes is a WPF CompositeCollection, which lets a view merge several
    /// sources into one list of choices.
    /// </summary>
    CompositeCollection AvailableLinkedTextTypes { get; }
    /// <summary>
    /// The selected timer and element links are read-only here, while TimerTextLinkCommand and
    /// ElementTextLinkCommand take a TimerData or a ClosedBezierPath.
    /// </summary>
    ProPresenter.DO.Slide.Links.TimerLinkedObject SelectedTimerTextLink { get; }
    ProPresenter.DO.Slide.Links.ElementTextLinkedObject SelectedElementTextLink { get; }

    ICommand<TimerData> TimerTextLinkCommand { get; }
    ICommand<ClosedBezierPath> ElementTextLinkCommand { get; }
    ICommand<ProPresenter.DO.Slide.Links.LinkedTextType> TextLinkCommand { get; }
    /// <summary>
    /// Both are read-only flags that the view reads to enable or show controls.
    /// </summary>
    bool DisablePreserveFormatControls { get; }
    bool AllowTextFill { get; }
}
