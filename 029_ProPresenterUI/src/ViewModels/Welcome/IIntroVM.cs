/*
 * Intro slideshow contract with change notification: a page count and a settable current page over
 * a read-only content list, plus Initialize and Complete lifecycle calls.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface IIntroVM : INotifyPropertyChanged
{
    int PageCount { get; }

    int CurrentPage { get; set; }

    IReadOnlyList<IIntroContent> SlideshowContent { get; }

    bool ShowBubble { get; }

    void Initialize();
    void Complete();

    void AdvanceToNextSlide();
}
