/*
 * Marks the bound What's New content as shown whenever the window becomes visible, and times how
 * long it stays visible. When the window hides, one viewed event carrying the version and the
 * seconds spent is published.
 */
using System.Windows;
using Pro.Common.Time;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Analytics;
using ProPresenter.UI.ViewModels.WhatsNew;

namespace ProPresenter.UI.WhatsNew;

/// <summary>
/// Display a page about newly introduced feature.
/// </summary>
public partial class WhatsNewWindow : ChromedWindow
{
    public WhatsNewWindow()
    {
        this.InitializeComponent();
    }

    private readonly Clock _watchClock = new(false);

    private void SendViewedAnalyticEvent()
    {
        // Falls back to an empty version when there is no view model or version.
        var version = (this.DataContext as IWhatsNewV2VM)?.Version?.ToString() ?? string.Empty;
        // Truncates toward zero, so 12.9 seconds is reported as 12.
        var timeSpent = (int)_watchClock.ElapsedTime.TotalSeconds;
        WhatsNewViewedEvent.Publish(version, timeSpent);
    }

    private void WhatsNewWindow_OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (IsVisible)
        {
            (this.DataContext as IWhatsNewV2VM)?.MarkShown();
            _watchClock.Start();
        }
        else
        {
            // The event is published before the clock stops, so elapsed time is read while the
            // clock is still running.
            SendViewedAnalyticEvent(); // analytics
            _watchClock.Stop();
        }
    }
}
