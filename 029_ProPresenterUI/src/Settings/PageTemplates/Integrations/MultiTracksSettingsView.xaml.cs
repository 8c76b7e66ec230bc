/*
 * Code-behind for a settings page; the constructor does nothing but load its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Integrations {

    public partial class MultiTracksSettingsView : System.Windows.Controls.UserControl {

        public MultiTracksSettingsView() {
            this.InitializeComponent();
        }
    }
}
