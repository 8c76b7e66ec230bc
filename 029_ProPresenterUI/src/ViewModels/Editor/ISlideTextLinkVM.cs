/*
 * Holds the settings for a slide text link: a read-only target source mode, a settable text source
 * mode, and a settable flag for preserving notes formatting.
 */
using ProPresenter.DO.Slide.Links;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ISlideTextLinkVM : INotifyPropertyChanged
{
    SlideTargetSourceMode SlideTargetSourceMode { get; }
    SlideTextSourceMode SlideTextSourceMode { get; set; }
    bool PreserveNotesFormat { get; set; }
}
