/*
 * Keeps this window stacked above the application's main window by hooking the main window's
 * message procedure: whenever the main window is about to move or restack while this window is
 * visible, the hook rewrites the requested z-order so the main window goes behind this one.
 */
using Pro.Common.Win32;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Media;
using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows;
using System.Windows.Interop;

namespace ProPresenter.UI.PCO;
/// <summary>
/// Interaction logic for AttachmentManagerWindow.xaml
/// </summary>
public partial class AttachmentManagerWindow : ChromedWindow
{
    public AttachmentManagerWindow()
    {
        InitializeComponent();

        // EnsureHandle creates the main window's handle if it has none yet, so the hook is
        // attached even before the main window is first shown.
        HwndSource source = HwndSource.FromHwnd(new WindowInteropHelper(Application.Current.MainWindow).EnsureHandle());
        source.AddHook(MainWindowWndProc);
    }
    private IntPtr MainWindowWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        const int WM_WINDOWPOSCHANGING = 0x46;
        switch (msg)
        {
            case WM_WINDOWPOSCHANGING:
                if (IsVisible)
                {
                    // this ensures the attachment window is brought to the front if the main window shows up later
                    var data = Marshal.PtrToStructure<WINDOWPOS>(lParam);
                    data.HwndInsertAfter = this.Handle;
                    Marshal.StructureToPtr(data, lParam, true);
                }
                break;
        }
        return IntPtr.Zero;
    }
}
