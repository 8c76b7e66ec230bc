/*
 * Code-behind that only loads the RegisteredWithRentalCode view's markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProPresenter;

public partial class RegisteredWithRentalCode : UserControl
{
    public RegisteredWithRentalCode()
    {
        InitializeComponent();
    }
}
