/*
 * Extends the public color-trigger item view model with change notification and read-only access
 * to its IColorTrigger.
 */
using ProPresenter.UI.ViewModels.Editor.Links;
using ProPresenter.DO.Slide.Links;
using System.ComponentModel;

namespace ProPresenter.ViewModels.Editor.Links
{
    public interface IColorTriggerItemVMInternal : IColorTriggerItemVM, INotifyPropertyChanged
    {
        IColorTrigger ColorTrigger { get; }
    }
}
