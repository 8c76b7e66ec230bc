/*
 * A window holding a command slot for choosing a plan, which closes itself when the select button
 * is clicked. The code never invokes SelectPCOPlanCommand; only a binding can run it.
 */
using System.Windows;
using ProPresenter.DO.PCO;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.PCOLive
{
    public partial class PCOPlanBrowser : ChromedWindow
    {
        public static readonly DependencyProperty SelectPCOPlanCommandProperty = DependencyProperty.Register("SelectPCOPlanCommand", typeof (ICommand<PCOPlan>), typeof (PCOPlanBrowser));
        public ICommand<PCOPlan> SelectPCOPlanCommand
        {
            get { return (ICommand<PCOPlan>)GetValue(SelectPCOPlanCommandProperty); }
            set { SetValue(SelectPCOPlanCommandProperty, value); }
        }
        
        public PCOPlanBrowser()
        {
            InitializeComponent();
        }
        
        void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing is the whole handler, so any plan the user picked is passed on by whatever
            // the markup binds to the command.
            Close();
        }
    }
}
