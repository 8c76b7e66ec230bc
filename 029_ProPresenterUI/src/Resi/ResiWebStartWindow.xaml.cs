/*
 * A plain window whose content comes from its markup, loaded by InitializeComponent.
 */
using System.Windows;

namespace ProPresenter.UI.Resi
{
    public partial class ResiWebStartWindow : Window
    {
        public ResiWebStartWindow()
        {
            InitializeComponent();
        }
    }
}
