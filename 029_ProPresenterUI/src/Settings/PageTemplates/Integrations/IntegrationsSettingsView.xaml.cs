/*
 * Code-behind for a settings view; its constructor only loads the XAML markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Integrations {

    public partial class IntegrationsSettingsView : System.Windows.Controls.UserControl {


        public IntegrationsSettingsView() {
            this.InitializeComponent();
        }
    }
}
