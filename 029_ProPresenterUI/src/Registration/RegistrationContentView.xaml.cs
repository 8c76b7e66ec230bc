/*
 * Code-behind for a ContentControl whose constructor only loads its XAML markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Registration
{
    /// <summary>
    /// Interaction logic for RegistrationContentView.xaml
    /// </summary>
    public partial class RegistrationContentView : ContentControl
    {
        public RegistrationContentView()
        {
            InitializeComponent();
        }
    }
}
