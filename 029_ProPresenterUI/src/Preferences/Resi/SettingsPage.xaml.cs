using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Resi
{
    /// <summary>
    /// Interaction logic for SettingsPage.xaml
    /// </summary>
    public partial class SettingsPage : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; settings content and any bindings are declared in
        /// SettingsPage.xaml.
        /// </summary>
        public SettingsPage()
        {
            InitializeComponent();
        }
    }
}
