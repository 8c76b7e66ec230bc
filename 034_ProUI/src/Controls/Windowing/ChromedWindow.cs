namespace Pro.UI.Controls.Windowing;

/// <summary>
/// The application's window with its themed chrome; the base of its windows and dialogs. It keeps its position
/// (PositionableWindow) like every window of the application.
/// </summary>
public class ChromedWindow : PositionableWindow, ICloseable
{
    /// <summary>
    /// The window's Win32 handle; zero until the window has one.
    /// </summary>
    public IntPtr Handle => new System.Windows.Interop.WindowInteropHelper(this).Handle;

    /// <summary>
    /// Shows the window (again, after it was hidden), restores it when minimised and brings it to the front.
    /// </summary>
    public void ShowWindow()
    {
        if (WindowState == System.Windows.WindowState.Minimized)
        {
            WindowState = System.Windows.WindowState.Normal;
        }
        Show();
        Activate();
    }
}
