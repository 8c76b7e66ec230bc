/*
 * Wraps each LiveVideoInput data object in a video input item view model for the settings list.
 */
using ProPresenter.DO.LiveVideo;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public interface IVideoInputItemVMFactory
{
    IVideoInputItemVM Create(LiveVideoInput liveVideoInput);
}
