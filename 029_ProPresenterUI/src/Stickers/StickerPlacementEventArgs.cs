/*
 * Routed event data that carries a sticker alongside the usual routed-event source.
 */
using System.Windows;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.UI.Stickers;

public class StickerPlacementEventArgs : RoutedEventArgs {
    public IStickerVM Sticker { get; }

    public StickerPlacementEventArgs(RoutedEvent routedEvent, object source, IStickerVM sticker) : base(routedEvent, source) {
        Sticker = sticker;
    }
}
