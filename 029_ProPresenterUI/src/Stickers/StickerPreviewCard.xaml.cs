/*
 * Code-behind whose constructor only loads the card's XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Stickers;

public partial class StickerPreviewCard : UserControl {
    public StickerPreviewCard() {
        InitializeComponent();
    }
}
