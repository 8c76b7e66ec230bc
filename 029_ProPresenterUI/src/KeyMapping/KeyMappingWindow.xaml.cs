using System.ComponentModel;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.KeyMapping;

public partial class KeyMappingWindow : ChromedWindow
{
    public KeyMappingWindow()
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
