/*
 * WPF user control code-behind whose constructor only builds the layout declared in its markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    /// <summary>
    /// Interaction logic for CloudMissingMedia.xaml
    /// </summary>
    public partial class CloudMissingMedia : UserControl
    {
        public CloudMissingMedia()
        {
            InitializeComponent();
        }
    }
}
