using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for GroupName.xaml
    /// </summary>
    public partial class GroupName : UserControl
    {
        /// <summary>
        /// Builds the group name link inspector from its XAML.
        /// </summary>
        public GroupName()
        {
            InitializeComponent();
        }
    }
}
