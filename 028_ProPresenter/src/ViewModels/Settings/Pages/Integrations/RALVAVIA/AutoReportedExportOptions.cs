using System;
using Pro.Localization;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

/// <summary>
/// Each member is its own bit (1, 2, 4), so Flags allows combinations, e.g. IncludeAutoReported |
/// ExcludeAutoReported = 3.
/// </summary>
[Flags]
public enum AutoReportedExportOptions
{
    [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title")]
    IncludeAutoReported = 1 << 0,
    [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title")]
    ExcludeAutoReported = 1 << 1,
    [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title")]
    CancelExport        = 1 << 2,
}
