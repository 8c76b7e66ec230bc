/*
 * Code-behind for a user control that only loads its XAML and holds no state or logic.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
    /// <summary>
    /// Interaction logic for AddVideoInput.xaml
    /// </summary>
    public partial class AddVideoInput : UserControl
    {
        public AddVideoInput()
        {
            InitializeComponent();
        }
    }
}
