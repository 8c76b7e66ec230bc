/*
 * Code-behind that only loads the ProContentDetailDisplay view's markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProContent;

public partial class ProContentDetailDisplay : UserControl
{
    public ProContentDetailDisplay()
    {
        InitializeComponent();
    }
}
