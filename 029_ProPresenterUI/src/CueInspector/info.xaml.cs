/*
 * WPF user control whose code-behind only loads its XAML markup; ShowId always returns false.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector {
    public partial class Info : UserControl {
        public bool ShowId => false;

        public Info() {
            InitializeComponent();
        }
    }
}
