/*
 * Control showing up-to-date status for a version string passed to its constructor.
 */
using Pro.Localization;
using System.Windows.Controls;

namespace ProPresenter.UI.Updates;

/// <summary>
/// Interaction logic for UpdateToDate.xaml
/// </summary>
public partial class UpdateToDate : UserControl
{
#pragma warning disable IDE1006 // Naming styles
    public string Version { get; }
#pragma warning restore IDE1006 // Naming styles

    public UpdateToDate(string version)
    {
        // Get-only, so the value never changes after construction.
        Version = version;

        InitializeComponent();
    }
}
