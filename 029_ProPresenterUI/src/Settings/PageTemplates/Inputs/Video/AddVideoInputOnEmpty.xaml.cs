/*
 * Code-behind for a user control that only calls InitializeComponent to load its XAML and has no
 * other logic.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
    /// <summary>
    /// Interaction logic for AddVideoInputOnEmpty.xaml
    /// </summary>
    public partial class AddVideoInputOnEmpty : UserControl
    {
        public AddVideoInputOnEmpty()
        {
            InitializeComponent();
        }
    }
}
