/*
 * Loads its XAML layout and then makes the application's main window its owner; it has no other
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVMatchSongsProgressBar.xaml
    /// </summary>
    public partial class RVMatchSongsProgressBar : RVWindow
    {
        public RVMatchSongsProgressBar()
        {
            InitializeComponent();
            RVMatchSongsProgressBar.SetupOwnerToMainWindow(this);
        }

    }
}
