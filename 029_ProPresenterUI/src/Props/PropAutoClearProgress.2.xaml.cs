/*
 * Shows auto-clear progress from its XAML markup, and the code here only loads the component.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Props
{
    public partial class PropAutoClearProgress : UserControl
    {
        public PropAutoClearProgress()
        {
            this.InitializeComponent();
        }
    }
}
