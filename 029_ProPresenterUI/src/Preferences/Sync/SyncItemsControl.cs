/*
 * An ItemsControl with no logic of its own: its look and items come from the XAML partial, which
 * InitializeComponent loads when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Sync
{
    /// <summary>
    /// Interaction logic for SyncItemsControl.xaml
    /// </summary>
    public partial class SyncItemsControl : ItemsControl
    {
        public SyncItemsControl()
        {
            InitializeComponent();
        }
    }
}
