/*
 * A user control built from its markup, with no logic beyond loading it.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Search
{
    public partial class TextPreview : UserControl
    {
        public TextPreview()
        {
            InitializeComponent();
        }
    }
}
