/*
 * Defines a visibility-link editor for the selected slide. It holds a settable Criterion, a
 * VisibilityConditionCollection of Conditions and an IsVisibilityLinkEnabled switch, along with
 * the timers, ClosedBezierPath elements and live video inputs that conditions can refer to. Each
 * set-link command takes the condition itself, either alone or in a tuple with a SlideElementBase
 * or TimerData, so the caller chooses which condition to change rather than relying on a
 * selected-condition property. AddConditionCommand takes no argument, while RemoveConditionCommand
 * is given the condition to remove and CanRemoveCondition is a read-only flag beside it.
 */
namespace ProPresenter.UI.ViewModels
{
    using Commands;
    using DO.Slide.Custom;
    using DO.LiveVideo;
    using DO.Slide.Custom.Elements;
    using DO.Slide.Links;
    using DO.Timer;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows.Input;
    using SlideEditor;
    using Pro.UI.Components;

    /// <summary>
    /// Conditions has no setter, so this contract does not allow the collection instance to be
    /// replaced. The available timers, elements and video inputs are read-only as well.
    /// </summary>
    public interface IVisibilityLinkVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="VisibilityLinkVM.AvailableTimerCollection"/>
        TimerCollection AvailableTimerCollection { get; }

        /// <inheritdoc cref="VisibilityLinkVM.AvailableElementsCollection"/>
        IEnumerable<ClosedBezierPath> AvailableElementsCollection { get; }

        /// <inheritdoc cref="VisibilityLinkVM.AvailableLiveVideoInputs"/>
        LiveVideoInputCollection AvailableLiveVideoInputs { get; }

        /// <inheritdoc cref="VisibilityLinkVM.Criterion"/>
        VisibilityCriterion Criterion { get; set; }

        /// <inheritdoc cref="VisibilityLinkVM.Conditions"/>
        VisibilityConditionCollection Conditions { get; }

        /// <inheritdoc cref="VisibilityLinkVM.SelectedSlide"/>
        CustomSlide SelectedSlide { get; set; }

        /// <inheritdoc cref="VisibilityLinkVM.IsVisibilityLinkEnabled"/>
        bool IsVisibilityLinkEnabled { get; set; }

        /// <inheritdoc cref="VisibilityLinkVM.CanRemoveCondition"/>
        bool CanRemoveCondition { get; }

        /// <inheritdoc cref="VisibilityLinkVM.SetElementVisibilityLinkCommand"/>
        ICommand<(VisibilityCondition condition, SlideElementBase elementBase)> SetElementVisibilityLinkCommand { get; }

        /// <inheritdoc cref="VisibilityLinkVM.SetTimerVisibilityLinkCommand"/>
        ICommand<(VisibilityCondition condition, TimerData data)> SetTimerVisibilityLinkCommand { get; }

        /// <inheritdoc cref="VisibilityLinkVM.SetVideoCountdownVisibilityLinkCommand"/>
        ICommand<VisibilityCondition> SetVideoCountdownVisibilityLinkCommand { get; }

        /// <inheritdoc cref="VisibilityLinkVM.SetVideoInputVisibilityLinkCommand"/>
        ICommand<VisibilityCondition> SetVideoInputVisibilityLinkCommand { get; }

        /// <inheritdoc cref="VisibilityLinkVM.AddConditionCommand"/>
        ICommand AddConditionCommand { get; }

        /// <inheritdoc cref="VisibilityLinkVM.RemoveConditionCommand"/>
        ICommand<VisibilityCondition> RemoveConditionCommand { get; }
    }
}
