using System.Windows.Controls;

namespace ProPresenter.View
{
    /// <summary>
    /// The module list of the preferences' Modules tab (068 RVPreferencesDialog sets its DataContext).
    /// </summary>
    public partial class ModuleRegistrationControl : UserControl
    {
        public ModuleRegistrationControl()
        {
            InitializeComponent();
        }
    }
}
