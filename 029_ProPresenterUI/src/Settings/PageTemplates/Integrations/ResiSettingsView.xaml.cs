/*
 * Code-behind for a settings page whose constructor only loads its XAML.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Integrations {
    
    public partial class ResiSettingsView : System.Windows.Controls.UserControl {

        public ResiSettingsView() {
            this.InitializeComponent();
        }
    }
}
