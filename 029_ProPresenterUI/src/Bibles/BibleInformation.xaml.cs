/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Bibles;

public partial class BibleInformation : UserControl
{
    public BibleInformation()
    {
        InitializeComponent();
    }
}
