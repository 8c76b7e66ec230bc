using System.ComponentModel;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Timecode;

public partial class TimecodeWindow : ChromedWindow
{
    public TimecodeWindow()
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
