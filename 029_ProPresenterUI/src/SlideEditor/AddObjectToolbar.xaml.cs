/*
 * WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor
{
    public partial class AddObjectToolbar : UserControl
    {
        public AddObjectToolbar()
        {
            InitializeComponent();
        }
    }
}
