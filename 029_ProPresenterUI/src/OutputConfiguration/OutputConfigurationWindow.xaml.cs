using System.ComponentModel;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.OutputConfiguration;

public partial class OutputConfigurationWindow : ChromedWindow
{
    public OutputConfigurationWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The main layout keeps one instance and shows it again, so closing only hides it.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        e.Cancel = true;
        Hide();
    }
}
