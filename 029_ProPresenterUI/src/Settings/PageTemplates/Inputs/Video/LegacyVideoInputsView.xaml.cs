/*
 * Code-behind for a UserControl whose constructor only loads its XAML markup through
 * InitializeComponent, with no further logic.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
    /// <summary>
    /// Interaction logic for LegacyVideoInputsView.xaml
    /// </summary>
    public partial class LegacyVideoInputsView : UserControl
    {
        public LegacyVideoInputsView()
        {
            InitializeComponent();
        }
    }
}
