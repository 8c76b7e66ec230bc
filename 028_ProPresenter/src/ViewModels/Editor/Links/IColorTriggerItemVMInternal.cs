/*
 * Extends the public color trigger item interface with access to its underlying IColorTrigger.
 */
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links;

public interface IColorTriggerItemVMInternal : IColorTriggerItemVM
{
    IColorTrigger ColorTrigger { get; }
}
