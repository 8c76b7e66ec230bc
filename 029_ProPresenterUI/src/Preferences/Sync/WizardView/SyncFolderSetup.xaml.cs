/*
 * Code-behind for the sync wizard's folder setup step; the constructor only loads the XAML layout,
 * nothing more.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Sync.WizardView
{
    /// <summary>
    /// Interaction logic for SyncFolderSetup.xaml
    /// </summary>
    public partial class SyncFolderSetup : UserControl
    {
        public SyncFolderSetup()
        {
            InitializeComponent();
        }
    }
}
