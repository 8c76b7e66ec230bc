/*
 * Code-behind for a user control defined in XAML; it only loads its markup and adds no behaviour.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio
{
    /// <summary>
    /// Interaction logic for AudioModeSelector.xaml
    /// </summary>
    public partial class AudioModeSelector : UserControl
    {
        public AudioModeSelector()
        {
            InitializeComponent();
        }
    }
}
