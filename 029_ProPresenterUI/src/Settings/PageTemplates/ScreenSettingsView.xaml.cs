/*
 * Code-behind for a UserControl whose constructor only loads its XAML markup, with no further
 * logic.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates
{
    /// <summary>
    /// Interaction logic for ScreenSettingsView.xaml
    /// </summary>
    public partial class ScreenSettingsView : UserControl
    {
        public ScreenSettingsView()
        {
            InitializeComponent();
        }
    }
}
