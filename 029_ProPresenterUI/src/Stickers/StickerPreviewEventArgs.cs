/*
 * Routed event data carrying a sticker and the tile element that goes with it.
 */
using System.Windows;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.UI.Stickers;

public class StickerPreviewEventArgs : RoutedEventArgs {
    public IStickerVM Sticker { get; }
    public UIElement Tile { get; }

    public StickerPreviewEventArgs(RoutedEvent routedEvent, object source, IStickerVM sticker, UIElement tile) : base(routedEvent, source) {
        Sticker = sticker;
        Tile = tile;
    }
}
