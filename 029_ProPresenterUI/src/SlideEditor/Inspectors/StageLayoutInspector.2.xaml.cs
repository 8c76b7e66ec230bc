/*
 * WPF control whose code-behind only loads its XAML layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors;

public partial class StageLayoutInspector : UserControl {
    public StageLayoutInspector() {
        InitializeComponent();
    }
}
