/*
 * Writes analytics name/data pairs as text into an AnalyticsConsole window that is created lazily.
 * The constructor starts a one-second DispatcherTimer that polls until the application's main
 * window is initialized, then shows the console and stops itself. Append also creates the window,
 * so entries logged before it is shown are kept.
 */
using ProPresenter.DO.Analytics;
using System;
using System.Windows;
using System.Windows.Threading;

namespace ProPresenter.UI.ViewModels
{
    public class AnalyticsConsoleVM : IAnalyticsConsole
    {
        private readonly Lazy<Analytics.AnalyticsConsole> _window = new Lazy<Analytics.AnalyticsConsole>(() => new Analytics.AnalyticsConsole());

        public AnalyticsConsoleVM()
        {
            DispatcherTimer timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds(1),
            };
            timer.Tick += (_, e) =>
            {
                // Wait until main window initialized and try again on the next tick
                if (Application.Current?.MainWindow?.IsInitialized == true)
                {
                    _window.Value.Show();
                    timer.Stop();
                }
            };
            timer.Start();
        }

        public void Append(string name, string data)
        {
            // Each entry becomes one "name : data" line ending in CRLF.
            _window.Value.Text.AppendText(name + " : " + data + "\r\n");
        }
    }
}
