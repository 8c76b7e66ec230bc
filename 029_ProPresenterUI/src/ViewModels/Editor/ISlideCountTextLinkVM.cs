/*
 * Exposes a settable SlideCountType for a slide count text link, with change notification.
 */
using System.ComponentModel;

using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ISlideCountTextLinkVM : INotifyPropertyChanged
{
    SlideCountType SlideCountType { get; set; }
}
