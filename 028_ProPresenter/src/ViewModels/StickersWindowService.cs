/*
 * Opens the stickers window, creating it with its view model on first use only, and reports an
 * opened analytic only when the window's ShowOrActivate returns true.
 */
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.UI.Stickers;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.ViewModels
{
    public class StickersWindowService(
        IStickersWindowVM stickersWindowVM,
        IStickerAnalyticEventsPublisher analytics) : IStickersWindowService
    {
        private readonly Lazy<StickersWindow> _stickersWindow = new (
            () => new StickersWindow(){ DataContext = stickersWindowVM });

        public void ShowOrActivate(Action<IStickerVM> placeSticker)
        {
            if (_stickersWindow.Value.ShowOrActivate(placeSticker))
            {
                analytics.Opened();
            }
        }
    }
}
