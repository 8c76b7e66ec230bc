using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Resi
{
    /// <summary>
    /// Interaction logic for SupportInfoView.xaml
    /// </summary>
    public partial class SupportInfoView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; support details and their bindings are declared in
        /// SupportInfoView.xaml.
        /// </summary>
        public SupportInfoView()
        {
            InitializeComponent();
        }
    }
}
