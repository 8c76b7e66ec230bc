/*
 * Code-behind for a settings page whose constructor only loads its XAML markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Integrations {

    public partial class SongSelectSettingsView : System.Windows.Controls.UserControl {

        public SongSelectSettingsView() {
            this.InitializeComponent();
        }
    }
}
