/*
 * Code-behind for a settings page; its constructor only loads the XAML.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Integrations {
    
    public partial class VelreRelSettingsView : System.Windows.Controls.UserControl {

        public VelreRelSettingsView() {
            this.InitializeComponent();
        }
    }
}
