/*
 * A user control whose content and behaviour come entirely from its XAML partial, loaded by
 * InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for ElementText.xaml
    /// </summary>
    public partial class ElementText : UserControl
    {
        public ElementText()
        {
            InitializeComponent();
        }
    }
}
