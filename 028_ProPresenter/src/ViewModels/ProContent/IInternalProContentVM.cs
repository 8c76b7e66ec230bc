/*
 * Content contract that is also a navigation item and accepts a header navigator as its parent.
 */
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent;

namespace ProPresenter.ViewModels.ProContent;

public interface IInternalProContentVM: IProContentVM, INavigationItem
{
    void SetParent(IMediaBinHeaderNavigatorVM headerNavigatorVM);
}
