/*
 * Code-behind that only loads the RegisteredWithTrialCode view's markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProPresenter;

public partial class RegisteredWithTrialCode : UserControl
{
    public RegisteredWithTrialCode()
    {
        InitializeComponent();
    }
}
