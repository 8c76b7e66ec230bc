/*
 * Code-behind for the sync wizard's file step; it only loads its XAML layout, adding no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Sync.WizardView
{
    /// <summary>
    /// Interaction logic for SyncFile.xaml
    /// </summary>
    public partial class SyncFile : UserControl
    {
        public SyncFile()
        {
            InitializeComponent();
        }
    }
}
