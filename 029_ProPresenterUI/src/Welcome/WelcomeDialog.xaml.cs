/*
 * Code-behind for the welcome window, a ChromedWindow whose only work here is loading its XAML.
 */
using Pro.Localization;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.Welcome;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Welcome;

public partial class WelcomeDialog : ChromedWindow {
    public WelcomeDialog() {
        InitializeComponent();
    }
}
