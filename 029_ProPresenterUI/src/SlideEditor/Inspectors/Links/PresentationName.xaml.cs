/*
 * A user control whose constructor only builds its XAML-defined layout; it has no other members.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for PresentationName.xaml
    /// </summary>
    public partial class PresentationName : UserControl
    {
        public PresentationName()
        {
            InitializeComponent();
        }
    }
}
