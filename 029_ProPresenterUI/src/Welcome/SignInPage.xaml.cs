/*
 * Code-behind for the sign-in page, which only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Welcome;

public partial class SignInPage : UserControl {
    public SignInPage() {
        InitializeComponent();
    }
}
