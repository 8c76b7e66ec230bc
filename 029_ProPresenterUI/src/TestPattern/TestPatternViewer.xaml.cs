/*
 * Code-behind for a ChromedWindow whose constructor only loads the window's XAML-defined content
 * through InitializeComponent.
 */
using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.TestPattern
{
    /// <summary>
    /// Interaction logic for TestPatternViewer.xaml
    /// </summary>
    public partial class TestPatternViewer : ChromedWindow
    {
        public TestPatternViewer()
        {
            InitializeComponent();
        }
    }
}
