/*
 * Hosts the auto-clear progress markup; its constructor only loads the component.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Props {
    /// <summary>
    /// Interaction logic for PropAutoClearProgress.xaml
    /// </summary>
    public partial class PropAutoClearProgress : UserControl {
        public PropAutoClearProgress() 
        {
            InitializeComponent();
        }
    }
}
