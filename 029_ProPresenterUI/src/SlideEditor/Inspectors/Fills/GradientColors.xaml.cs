/*
 * Code-behind for a WPF user control that only loads its XAML-defined content and adds no
 * behaviour of its own.
 */
namespace ProPresenter.UI.SlideEditor.Inspectors.Fills
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for GradientColors.xaml
    /// </summary>
    public partial class GradientColors : UserControl
    {
        public GradientColors()
        {
            this.InitializeComponent();
        }
    }
}
