/*
 * Code-behind that only loads the Undetermined view's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProPresenter;

public partial class Undetermined : UserControl
{
    public Undetermined()
    {
        InitializeComponent();
    }
}
