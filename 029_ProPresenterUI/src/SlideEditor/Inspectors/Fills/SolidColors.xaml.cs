/*
 * Only loads the control's markup; this fill inspector adds no code-behind behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Fills
{
    public partial class SolidColors : UserControl
    {
        public SolidColors()
        {
            this.InitializeComponent();
        }
    }
}
