/*
 * Code-behind for the Migration welcome control, which only loads its XAML markup.
 */
using Pro.Localization;
using ProPresenter.UI.Welcome;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Welcome;

public partial class Migration : UserControl {
    public Migration() {
        InitializeComponent();
    }
}
