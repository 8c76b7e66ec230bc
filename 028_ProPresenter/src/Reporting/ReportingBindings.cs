/*
 * Keeps crash reporting in step with the general settings. The constructor subscribes to settings
 * changes and applies the current EnableCrashReporting value at once. Each later relevant change
 * pushes the value to both the crash session and the reporting service, until Dispose
 * unsubscribes.
 */
using System;
using System.ComponentModel;
using Pro.Reporting;
using Pro.Reporting.CrashRecovery;
using ProPresenter.DO.Settings;

namespace ProPresenter.Reporting;

public sealed class ReportingBindings : IDisposable
{
    private readonly IGeneral _settings;
    private readonly IReportingService _reportingService;

    public ReportingBindings(IGeneral settings, IReportingService reportingService)
    {
        _settings = settings;
        _reportingService = reportingService;
        _settings.PropertyChanged += SettingsChanged;
        UpdateSettings();
    }

    public void Dispose()
    {
        _settings.PropertyChanged -= SettingsChanged;
    }

    private void SettingsChanged(object? sender, PropertyChangedEventArgs args)
    {
        // A null or empty property name means any property may have changed, so it is handled like
        // a change to EnableCrashReporting itself.
        if (string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == nameof(_settings.EnableCrashReporting))
        {
            UpdateSettings();
        }
    }

    private void UpdateSettings()
    {
        CrashSession.SetReportingEnabled(_settings.EnableCrashReporting);
        _reportingService.EnableCrashReporting = _settings.EnableCrashReporting;
    }
}
