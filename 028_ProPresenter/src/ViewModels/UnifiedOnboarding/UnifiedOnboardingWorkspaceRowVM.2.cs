/*
 * Holds one picker row: a name, an optional local path and cloud id, and a last-opened flag, plus
 * Modified and Size texts that raise change notifications when they are filled in later.
 * ModifiedText turns two timestamps into localized relative-age text by testing thresholds from
 * smallest to largest.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using Pro.Localization;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// One workspace row. Modified/Size are observable so they can fill in
/// after the row is already on screen.
public sealed partial class UnifiedOnboardingWorkspaceRowVM : ObservableObject, IUnifiedOnboardingWorkspaceRowVM
{
    public UnifiedOnboardingWorkspaceRowVM(string name, string? localPath, bool isLastOpened)
    {
        Name = name;
        LocalPath = localPath;
        IsLastOpened = isLastOpened;
    }

    public string Name { get; }
    public string? LocalPath { get; }
    public Guid? CloudId { get; init; }
    /// <summary>
    /// A row counts as cloud only when it has no local path; CloudId plays no part in this.
    /// </summary>
    public bool IsCloud => LocalPath == null;
    public bool IsLocal => !IsCloud;
    public bool IsLastOpened { get; }

    [ObservableProperty]
    private string? _modified;

    [ObservableProperty]
    private string? _size;

    /// Months count as 30 days and years as 365 days.
    public static string ModifiedText(DateTime modified, DateTime now, ILocalization localization)
    {
        // The minute and hour steps use the exact elapsed time, while days counts calendar-date
        // changes, so 23:00 to 01:00 the next day (2 hours, days = 1) reads as yesterday.
        var age = now - modified;
        var days = (now.Date - modified.Date).Days;
        return age.TotalMinutes < 1 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW")
            : age.TotalMinutes < 2 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE")
            : age.TotalHours < 1 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES", age.Minutes)
            : age.TotalHours < 2 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR")
            : days < 1 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS", (int)age.TotalHours)
            : days < 2 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY")
            : days < 30 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS", days)
            : days < 60 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH")
            : days < 365 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS", days / 30)
            : days < 730 ? localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR")
            : localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS", days / 365);
    }
}
