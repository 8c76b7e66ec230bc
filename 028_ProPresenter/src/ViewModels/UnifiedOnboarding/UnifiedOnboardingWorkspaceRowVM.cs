/*
 * A view model for one picker row, plus a helper that formats modification times. A row counts as
 * cloud purely because it has no local path. Modified and Size raise change notifications, so
 * their text can be filled in after the row is built. ModifiedText turns a timestamp into
 * localized relative text.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding
{
    /// <summary>
    /// One row of the workspace picker — a local workspace or a cloud one.
    /// Local rows carry a <see cref="LocalPath"/>; cloud rows have none.
    /// </summary>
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

        /// <summary>Set only on cloud rows.</summary>
        public Guid? CloudId { get; init; }

        /// <summary>
        /// A null path makes the row a cloud row whether or not CloudId is set.
        /// </summary>
        public bool IsCloud => LocalPath == null;

        public bool IsLocal => !IsCloud;

        public bool IsLastOpened { get; }

        /// <summary>
        /// The observable Modified and Size properties let values that are measured later update a
        /// row that is already on screen.
        /// </summary>
        [ObservableProperty]
        private string? _modified;

        [ObservableProperty]
        private string? _size;

        /// <summary>
        /// Relative modification date text; past 30 days it falls back to month and year brackets.
        /// </summary>
        public static string ModifiedText(DateTime modified, DateTime now, ILocalization localization)
        {
            var span = now - modified;
            // Days counts calendar-date changes rather than elapsed time. For example, modified at
            // 22:00 yesterday and now 01:00 gives 180 minutes and 1 day, so the result is
            // "yesterday", not "3 hours".
            int days = (now.Date - modified.Date).Days;

            // The arms are tested from top to bottom. A future modification time gives a negative
            // span and lands on the "now" arm. Worked values: 45 days gives the single-month text,
            // 200 days gives the months text with 6, and 800 days gives the years text with 2.
            return span.TotalMinutes switch
            {
                < 1 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW"),
                < 2 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE"),
                < 60 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES", span.Minutes),
                < 120 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR"),
                _ when days < 1 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS", (int) span.TotalHours),
                _ when days < 2 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY"),
                _ when days < 30 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS", days),
                _ when days < 60 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH"),
                _ when days < 365 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS", days / 30),
                _ when days < 730 => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR"),
                _ => localization.Get("UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS", days / 365),
            };
        }
    }
}
