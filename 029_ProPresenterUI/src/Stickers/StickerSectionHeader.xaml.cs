/*
 * Code-behind whose constructor only loads the header's XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Stickers;

public partial class StickerSectionHeader : UserControl {
    public StickerSectionHeader() {
        InitializeComponent();
    }
}
