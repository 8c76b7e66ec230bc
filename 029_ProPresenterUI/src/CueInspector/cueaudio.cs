using System.Windows.Controls;
using System.Windows;

namespace ProPresenter.UI.CueInspector
{
    /// <summary>
    /// Interaction logic for CueAudio.xaml
    /// </summary>
    public partial class CueAudio : UserControl
    {
        /// <summary>
        /// Builds the panel from its XAML. The control holds no logic of its own.
        /// </summary>
        public CueAudio()
        {
            this.InitializeComponent();
        }
    }
}
