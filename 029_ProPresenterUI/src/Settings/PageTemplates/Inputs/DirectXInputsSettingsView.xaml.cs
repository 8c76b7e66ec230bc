/*
 * Code-behind for a UserControl whose constructor only loads its XAML markup through
 * InitializeComponent, with no further logic.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
    /// <summary>
    /// Interaction logic for DirectXInputsSettingsView.xaml
    /// </summary>
    public partial class DirectXInputsSettingsView : UserControl
    {
        public DirectXInputsSettingsView()
        {
            InitializeComponent();
        }
    }
}
