/*
 * Code-behind for a dialog window that focuses and selects its address text box when activated,
 * and whose close handler ends the dialog with a false result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Pro.UI.Controls;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public partial class AddConnectionView : ChromedWindow
{
    public AddConnectionView() 
    { 
        InitializeComponent();
        Activated += AddConnectionView_Activated;
    }

    /// <summary>
    /// Runs on every activation, not only the first, so the field regains focus whenever the window
    /// comes to the front.
    /// </summary>
    private void AddConnectionView_Activated(object? sender, EventArgs e)
    {
        ipTextbox.Focus();
        ipTextbox.SelectAll();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
        Close();
    }
}
