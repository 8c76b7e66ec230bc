/*
 * Code-behind that only loads the timer panel's markup.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    public partial class RVTimerPanel : UserControl
    {
        public RVTimerPanel()
        {
            InitializeComponent();
        }
    }
}
