/*
 * A borderless, transparent, always-on-top window that stays out of the taskbar and takes no
 * focus. Once its native handle exists it is made click-through, so mouse input reaches the
 * windows beneath it.
 */
using Pro.UI.Utility;
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace Pro.UI.DragDropHelper
{
    public class DragVisualWindow : Window
    {
        public DragVisualWindow()
            : base()
        {
            WindowStyle = WindowStyle.None;
            Topmost = true;
            AllowsTransparency = true;
            Background = new SolidColorBrush(Colors.Transparent);
            ShowInTaskbar = false;
            Focusable = false;
            Title = "DRAG_VISUAL_WINDOW";
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            WindowHelper.MakeClickThrough(new WindowInteropHelper(this).EnsureHandle());
            base.OnSourceInitialized(e);
        }
    }
}
