/*
 * Holds the visibility rule for a slide element: a settable criterion and a collection of
 * conditions. It also lists the timers, elements and live video inputs a condition can refer to,
 * and provides commands to add, remove and target conditions.
 */
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using Pro.UI.Components;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IVisibilityLinkVM : INotifyPropertyChanged
{
    TimerCollection AvailableTimerCollection { get; }
    IEnumerable<ClosedBezierPath> AvailableElementsCollection { get; }
    ILiveVideoInputCollection AvailableLiveVideoInputs { get; }

    VisibilityCriterion Criterion { get; set; }
    VisibilityConditionCollection Conditions { get; }
    CustomSlide SelectedSlide { get; set; }
    bool IsVisibilityLinkEnabled { get; set; }
    bool CanRemoveCondition { get; }

    /// <summary>
    /// The element and timer commands take a tuple, so one parameter carries both the condition to
    /// change and its target. The video countdown and video input commands take only the condition.
    /// </summary>
    ICommand<(VisibilityCondition, SlideElementBase)> SetElementVisibilityLinkCommand { get; }
    ICommand<(VisibilityCondition, TimerData)> SetTimerVisibilityLinkCommand { get; }
    ICommand<VisibilityCondition> SetVideoCountdownVisibilityLinkCommand { get; }
    ICommand<VisibilityCondition> SetVideoInputVisibilityLinkCommand { get; }
    ICommand AddConditionCommand { get; }
    ICommand<VisibilityCondition> RemoveConditionCommand { get; }
}
