/*
 * Contract for linking a fill to a closed bezier path element: it lists the linkable elements and
 * the first one, holds the selected slide and the linked element, and takes an element as the
 * parameter of SelectElementCommand.
 */
using System.Collections.Generic;
using Pro.UI.Components;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.UI.ViewModels
{
    public interface IElementFillLinkVM
    {
        IEnumerable<ClosedBezierPath> LinkableElements { get; }
        ClosedBezierPath FirstElement { get; }
        CustomSlide SelectedSlide { get; set; }
        ClosedBezierPath LinkedElement { get; set; }

        ICommand<ClosedBezierPath> SelectElementCommand { get; }
    }
}
