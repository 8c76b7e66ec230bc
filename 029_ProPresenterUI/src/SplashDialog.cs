/*
 * Defines a WPF splash window with an AppVersion dependency property. Once the window's native
 * handle exists, it adds one extended-style bit before the normal source initialization runs.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Pro.Common.Win32;

#nullable enable

namespace ProPresenter.UI
{
    /// <summary>
    /// Interaction logic for SplashDialog.xaml
    /// </summary>
    public partial class SplashDialog : Window
    {
        /// <summary>
        /// Until a value is set, AppVersion reads "7.0", the metadata default.
        /// </summary>
        public static readonly DependencyProperty AppVersionProperty = DependencyProperty.Register("AppVersion", typeof(string), typeof(SplashDialog), (PropertyMetadata) new FrameworkPropertyMetadata("7.0"));

        public string AppVersion
        {
            get => (string) GetValue(AppVersionProperty);
            set => SetValue(AppVersionProperty, (object) value);
        }

        public SplashDialog() => this.InitializeComponent();

        protected override void OnSourceInitialized(EventArgs e)
        {
            // EnsureHandle gives a window handle even if one has not been created yet.
            IntPtr hwnd = new WindowInteropHelper((Window) this).EnsureHandle();
            uint windowLong = (uint) WindowsFunctions.GetWindowLong(hwnd, GWL.GWL_EXSTYLE);
            // ORing 128 into the current extended style adds that bit and keeps all existing bits.
            int previousStyle = (int) WindowsFunctions.SetWindowLong(hwnd, GWL.GWL_EXSTYLE, (IntPtr) (windowLong | 128U));
            base.OnSourceInitialized(e);
        }
    }
}
