using System.Windows.Controls;





namespace ProPresenter.UI.Preferences.General {
    /// <summary>
    /// Interaction logic for GeneralPreferenceTab.xaml
    /// </summary>
    public partial class GeneralPreferenceTab : UserControl {
        /// <summary>
        /// Builds the general tab from its XAML; it has no other logic.
        /// </summary>
        public GeneralPreferenceTab() {
            InitializeComponent();
        }
    }
}
