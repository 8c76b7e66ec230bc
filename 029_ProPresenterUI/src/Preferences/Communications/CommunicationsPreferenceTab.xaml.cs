/*
 * Code-behind for the communications preferences tab; its constructor just loads the tab's XAML
 * markup.
 */
using System.Windows.Controls;






namespace ProPresenter.UI.Preferences.Communications {
    /// <summary>
    /// Interaction logic for CommunicationsPreferenceTab.xaml
    /// </summary>
    public partial class CommunicationsPreferenceTab : UserControl {
        public CommunicationsPreferenceTab() {
            InitializeComponent();
        }
    }
}
