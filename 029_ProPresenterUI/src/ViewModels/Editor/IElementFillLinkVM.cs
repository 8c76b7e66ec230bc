/*
 * Links a fill to another element on the selected slide. It offers the linkable closed bezier
 * paths, the first of them, the linked one, and a select command whose parameter may be null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IElementFillLinkVM
{
    #region Public Properties

    public IEnumerable<ClosedBezierPath> LinkableElements { get; }

    public ClosedBezierPath? FirstElement { get; }

    public CustomSlide SelectedSlide { get; set; }

    public ClosedBezierPath? LinkedElement { get; set; }


    #endregion

    #region Commands

    public ICommand<ClosedBezierPath?> SelectElementCommand { get; }

    #endregion
}
