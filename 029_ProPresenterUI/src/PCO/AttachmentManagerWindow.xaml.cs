/*
 * Keeps this window stacked directly above the application's main window. The constructor hooks
 * the main window's message loop, and while this window is visible each position change of the
 * main window is rewritten to sit just beneath this window's handle.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Pro.Common.Win32;
using Pro.UI.Controls.Windowing;
using System.Runtime.InteropServices;

namespace ProPresenter.UI.PCO
{
    public partial class AttachmentManagerWindow : ChromedWindow
    {
        public AttachmentManagerWindow()
        {
            InitializeComponent();
            // EnsureHandle creates the main window's handle if it doesn't exist yet, so the hook
            // can attach even before that window is shown.
            HwndSource source = HwndSource.FromHwnd(new WindowInteropHelper(Application.Current.MainWindow).EnsureHandle());
            source.AddHook(this.MainWindowWndProc);
        }
        
        private IntPtr MainWindowWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            const int WM_WINDOWPOSCHANGING = 0x0046;

            // While this window is hidden the main window's z-order passes through untouched.
            if (msg == WM_WINDOWPOSCHANGING && IsVisible)
            {
                var data = System.Runtime.InteropServices.Marshal.PtrToStructure<Pro.Common.Win32.WINDOWPOS>(lParam);
                data.HwndInsertAfter = Handle;
                // Writing the edited struct back into lParam makes the change take effect;
                // returning zero with handled still false lets normal processing go on.
                Marshal.StructureToPtr(data, lParam, true);
            }

            return IntPtr.Zero;
        }
    }
}
