/*
 * Code-behind for a WPF user control with no logic of its own here: its constructor only calls
 * InitializeComponent to build the visual tree declared in the control's markup.
 */
using Pro.DO;
using Pro.DO.Transitions;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.Transitions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    /// <summary>
    /// Interaction logic for BuildOrderInspector.xaml
    /// </summary>
    public partial class BuildOrderInspector : UserControl
    {        
        public BuildOrderInspector()
        {
            InitializeComponent();
        }       
    }
}
