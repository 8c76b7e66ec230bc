/*
 * Code-behind for a UserControl whose constructor only loads its XAML markup; all layout and
 * behavior come from that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio
{
    /// <summary>
    /// Interaction logic for LegacyAudioInputsView.xaml
    /// </summary>
    public partial class LegacyAudioInputsView : UserControl
    {
        public LegacyAudioInputsView()
        {
            InitializeComponent();
        }
    }
}
