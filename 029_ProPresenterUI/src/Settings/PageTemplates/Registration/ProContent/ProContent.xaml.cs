/*
 * Code-behind that only loads the ProContent view's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProContent;

public partial class ProContent : UserControl
{
    public ProContent()
    {
        InitializeComponent();
    }
}
