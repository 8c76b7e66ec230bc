using System.Windows;
using Pro.UI;
using Pro.UI.Themes;


namespace ProPresenter.UI.Feedback;

/// <summary>
/// Interaction logic for CrashReportingDialog.xaml
/// </summary>
public partial class CrashReportingDialog
{
    /// <summary>
    /// InitializeComponent loads the XAML and creates the checkbox fields.
    /// </summary>
    public CrashReportingDialog()
    {
        InitializeComponent();
    }
}
