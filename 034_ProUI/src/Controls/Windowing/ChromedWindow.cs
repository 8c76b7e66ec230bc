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
    /// The window's DPI scale (1 at 96 DPI) on each axis, read at each call.
    /// </summary>
    public Pro.Common.Mathematics.Vector2<double> Scalar
    {
        get
        {
            var dpi = System.Windows.Media.VisualTreeHelper.GetDpi(this);
            return new Pro.Common.Mathematics.Vector2<double>(dpi.DpiScaleX, dpi.DpiScaleY);
        }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        (System.Windows.Interop.HwndSource.FromVisual(this) as System.Windows.Interop.HwndSource)?.AddHook(HandleMessage);
    }

    /// <summary>
    /// The window's messages, before WPF handles them; a subclass sets handled to claim one.
    /// </summary>
    protected virtual IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) => IntPtr.Zero;

    /// <summary>
    /// The horizontal wheel of a tilt-wheel mouse turned (negative: left).
    /// </summary>
    protected virtual void OnMouseTilt(int tilt)
    {
    }

    private IntPtr HandleMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        const int WM_MOUSEHWHEEL = 0x020E;
        if (msg == WM_MOUSEHWHEEL)
        {
            OnMouseTilt((short)((wParam.ToInt64() >> 16) & 0xFFFF));
        }
        return WndProc(hWnd, msg, wParam, lParam, ref handled);
    }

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
