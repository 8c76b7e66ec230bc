// Stand-in for AvalonLibrary's NotifyIcon: a WPF element that puts the program's icon in the
// notification area (through the Windows Forms tray icon) and opens its ContextMenu on a click.
using System;
using System.Drawing;
using System.Windows;

namespace Avalon.Windows.Controls
{
    public class NotifyIcon : FrameworkElement, IDisposable
    {
        private System.Windows.Forms.NotifyIcon _trayIcon;

        public NotifyIcon()
        {
            Visibility = Visibility.Collapsed;
            Loaded += (s, e) => Show();
            Unloaded += (s, e) => Dispose();
        }

        private void Show()
        {
            if (_trayIcon != null)
                return;
            _trayIcon = new System.Windows.Forms.NotifyIcon();
            _trayIcon.Icon = Icon.ExtractAssociatedIcon(System.Reflection.Assembly.GetEntryAssembly().Location);
            _trayIcon.MouseUp += (s, e) =>
            {
                if (ContextMenu != null)
                    ContextMenu.IsOpen = true;
            };
            _trayIcon.Visible = true;
        }

        public void Dispose()
        {
            if (_trayIcon != null)
            {
                _trayIcon.Visible = false;
                _trayIcon.Dispose();
                _trayIcon = null;
            }
        }
    }
}
