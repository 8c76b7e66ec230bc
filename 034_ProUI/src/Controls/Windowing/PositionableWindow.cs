using System.Windows;
using Pro.Common.Mathematics;
using Pro.Common.Win32;

namespace Pro.UI.Controls.Windowing;

/// <summary>
/// A window that remembers where it was: once shown it keeps its last bounds and state in
/// LastWindowRect and LastWindowState, and opens there again when IsPositionSaved.
/// </summary>
public class PositionableWindow : ThemedWindow
{
    // The Win32 show states of a minimised and a maximised window.
    private const SW ShowMinimized = (SW)2;
    private const SW ShowMaximized = (SW)3;

    public static readonly DependencyProperty IsPositionSavedProperty =
        DependencyProperty.Register(nameof(IsPositionSaved), typeof(bool), typeof(PositionableWindow), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty LastWindowStateProperty =
        DependencyProperty.Register(nameof(LastWindowState), typeof(SW), typeof(PositionableWindow), new FrameworkPropertyMetadata(SW.SHOWNORMAL, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty LastWindowRectProperty =
        DependencyProperty.Register(nameof(LastWindowRect), typeof(Rect<int>), typeof(PositionableWindow), new FrameworkPropertyMetadata(Rect<int>.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public bool IsPositionSaved { get => (bool)GetValue(IsPositionSavedProperty); set => SetValue(IsPositionSavedProperty, value); }

    public SW LastWindowState { get => (SW)GetValue(LastWindowStateProperty); set => SetValue(LastWindowStateProperty, value); }

    public Rect<int> LastWindowRect { get => (Rect<int>)GetValue(LastWindowRectProperty); set => SetValue(LastWindowRectProperty, value); }

    /// <summary>
    /// Raised after the saved bounds or state changed.
    /// </summary>
    public event Action<PositionableWindow>? WindowDimensionsChanged;

    /// <summary>
    /// True while the user drags the window's border or caption (between WM_ENTERSIZEMOVE and WM_EXITSIZEMOVE).
    /// </summary>
    public bool IsResizing { get; private set; }

    /// <summary>
    /// Moves the window to the saved bounds and state, when a position is saved.
    /// </summary>
    public void LoadWindowDimensions()
    {
        if (IsPositionSaved && LastWindowRect.Width > 0 && LastWindowRect.Height > 0)
        {
            WindowStartupLocation = WindowStartupLocation.Manual;
            (Left, Top, Width, Height) = (LastWindowRect.Left, LastWindowRect.Position.Y, LastWindowRect.Width, LastWindowRect.Height);
            WindowState = LastWindowState == ShowMaximized ? WindowState.Maximized : WindowState.Normal;
        }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        LoadWindowDimensions();
        (System.Windows.Interop.HwndSource.FromVisual(this) as System.Windows.Interop.HwndSource)?.AddHook(TrackSizeMove);
        SizeChanged += (_, _) => Save();
        LocationChanged += (_, _) => Save();
        StateChanged += (_, _) => Save();
    }

    private IntPtr TrackSizeMove(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        const int WM_ENTERSIZEMOVE = 0x0231;
        const int WM_EXITSIZEMOVE = 0x0232;
        if (msg == WM_ENTERSIZEMOVE)
            IsResizing = true;
        else if (msg == WM_EXITSIZEMOVE)
            IsResizing = false;
        return IntPtr.Zero;
    }

    private void Save()
    {
        // A maximised or minimised window keeps the bounds it had when it was normal.
        if (WindowState == WindowState.Normal)
        {
            LastWindowRect = new Rect<int>((int)Left, (int)Top, (int)ActualWidth, (int)ActualHeight);
        }
        LastWindowState = WindowState switch
        {
            WindowState.Maximized => ShowMaximized,
            WindowState.Minimized => ShowMinimized,
            _ => SW.SHOWNORMAL
        };
        IsPositionSaved = true;
        WindowDimensionsChanged?.Invoke(this);
    }
}
