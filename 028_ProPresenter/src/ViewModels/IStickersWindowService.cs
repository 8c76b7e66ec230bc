/*
 * Shows or activates a stickers window, with a callback that receives an IStickerVM.
 */
using System;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.ViewModels;

public interface IStickersWindowService
{
    void ShowOrActivate(Action<IStickerVM> placeSticker);
}
