/*
 * Code-behind that only loads the registration main page's markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration;

public partial class MainPage : UserControl
{
    public MainPage()
    {
        InitializeComponent();
    }
}
