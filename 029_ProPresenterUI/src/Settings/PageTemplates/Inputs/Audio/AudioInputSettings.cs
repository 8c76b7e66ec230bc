/*
 * Code-behind for a user control defined in XAML; it only loads the markup and adds no logic.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio
{
    /// <summary>
    /// Interaction logic for AudioInputSettings.xaml
    /// </summary>
    public partial class AudioInputSettings : UserControl
    {
        public AudioInputSettings()
        {
            InitializeComponent();
        }
    }
}
