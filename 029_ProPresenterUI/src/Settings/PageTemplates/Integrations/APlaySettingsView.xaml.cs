/*
 * Code-behind for a settings page whose constructor only loads its XAML markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Integrations {
    
    public partial class APlaySettingsView : System.Windows.Controls.UserControl {

        public APlaySettingsView() {
            this.InitializeComponent();
        }
    }
}
