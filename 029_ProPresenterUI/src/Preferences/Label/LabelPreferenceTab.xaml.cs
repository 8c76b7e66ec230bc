using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Label
{
    /// <summary>
    /// Interaction logic for LabelPreferenceTab.xaml
    /// </summary>
    public partial class LabelPreferenceTab : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the label grid and its bindings are declared in
        /// LabelPreferenceTab.xaml.
        /// </summary>
        public LabelPreferenceTab()
        {
            InitializeComponent();
        }
    }
}
