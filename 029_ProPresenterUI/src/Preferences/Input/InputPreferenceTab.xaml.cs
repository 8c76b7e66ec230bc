using System.Windows.Controls;






namespace ProPresenter.UI.Preferences.Input {
    /// <summary>
    /// Interaction logic for InputPreferenceTab.xaml
    /// </summary>
    public partial class InputPreferenceTab : UserControl {
        /// <summary>
        /// Builds the tab from its XAML; there is no logic here beyond that.
        /// </summary>
        public InputPreferenceTab() {
            InitializeComponent();
        }
    }
}
