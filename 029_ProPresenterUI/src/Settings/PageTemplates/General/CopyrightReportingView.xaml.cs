using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

/// <summary>
/// Interaction logic for CopyrightReportingView.xaml
/// </summary>
public partial class CopyrightReportingView
{
    public CopyrightReportingView()
    {
        // Loads the control's XAML content; nothing else is wired up here.
        InitializeComponent();
    }
}
