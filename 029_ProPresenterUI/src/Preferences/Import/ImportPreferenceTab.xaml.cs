using System.Windows.Controls;






namespace ProPresenter.UI.Preferences.Import {
    /// <summary>
    /// Interaction logic for ImportPreferenceTab.xaml
    /// </summary>
    public partial class ImportPreferenceTab : UserControl {
        /// <summary>
        /// Builds the import tab from its XAML; it has no other logic.
        /// </summary>
        public ImportPreferenceTab() {
            InitializeComponent();
        }
    }
}
