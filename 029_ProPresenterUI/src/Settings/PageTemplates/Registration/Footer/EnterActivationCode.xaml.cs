/*
 * Code-behind for the activation code entry that exposes a relay command toggling
 * IsHelpPopUpShown, a private bool dependency property that defaults to false.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer;

public partial class EnterActivationCode : UserControl
{
    public ICommand ToggleHelpPopUpCommand { get; }
    private bool IsHelpPopUpShown
    {
        get => (bool)GetValue(IsHelpPopUpShownProperty);
        set => SetValue(IsHelpPopUpShownProperty, value);
    }
    public EnterActivationCode()
    {
        // Created before InitializeComponent so bindings made while the XAML loads find it set,
        // since the property raises no change notification.
        ToggleHelpPopUpCommand = new RelayCommand(ToggleHelpPopUp);
        InitializeComponent();
    }
    private void ToggleHelpPopUp()
    {
        IsHelpPopUpShown = !IsHelpPopUpShown;
    }
    private static readonly DependencyProperty IsHelpPopUpShownProperty =
        DependencyProperty.Register(nameof(IsHelpPopUpShown), typeof(bool), typeof(EnterActivationCode), 
            new PropertyMetadata(default(bool)));
}
