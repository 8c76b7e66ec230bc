using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.CoreApplication.Workspace;
using Pro.Common.HTTP;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// <para>
/// The partial-detection page's view model. Turns each legacy shortfall kind into a row.
/// </para>
/// <para>
/// A projection over <see cref="LegacyMigrationShortfall"/>: builds the rows and the
/// copyable report once; the user continues regardless.
/// </para>
/// </summary>
public sealed partial class UnifiedOnboardingPartialVM : ObservableObject, IUnifiedOnboardingPartialVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    /// <summary>
    /// Latch for Continue only. Once set, this instance never raises Continued again.
    /// </summary>
    private bool _answered;

    /// <inheritdoc/>
    public IReadOnlyList<UnifiedOnboardingStep> Steps { get; init; } = [];

    /// <summary>
    /// <para>
    /// Groups each legacy shortfall kind into a row. Every row names what was left behind
    /// and the files responsible for it. The localized report — description plus every row —
    /// is captured once here for the copy button.
    /// </para>
    /// </summary>
    public UnifiedOnboardingPartialVM(
        LegacyMigrationShortfall shortfall,
        ILocalization localization,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider)
    {
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;

        // Without a loaded culture, counts are grouped by the invariant culture, so 1234 reads as
        // 1,234.
        CultureInfo culture = LocalizedStrings.LoadedCulture ?? CultureInfo.InvariantCulture;
        // Rows keep the shortfall's order and are built once, so the report below can pair each
        // shortfall item with the row at the same position.
        this.Items = shortfall.Items.Select(item => Item(item, localization, culture)).ToList();

        // Report layout is the localized description, a blank line, then each row's lines, joined
        // with the platform newline. Zip pairs by position, which lines up only because Items came
        // from the same sequence.
        this.ReportDescription = string.Join(
            Environment.NewLine,
            new[]
            { localization.Get("UNIFIED_ONBOARDING_PARTIAL_REPORT_description"), string.Empty }.Concat(
                shortfall.Items.Zip(this.Items).SelectMany(pair => ReportLines(pair.First, pair.Second, localization, culture))));
    }

    /// <inheritdoc/>
    public event EventHandler? Continued;

    /// <inheritdoc/>
    public event EventHandler? ReportIssueRequested;

    /// <inheritdoc/>
    public IReadOnlyList<UnifiedOnboardingPartialItem> Items { get; }

    /// <inheritdoc/>
    public string ReportDescription { get; }

    /// <summary>
    /// Only Continue goes through the Answer latch. Report Issue and Learn More act on every press.
    /// </summary>
    [RelayCommand]
    private void Continue() => this.Answer(this.Continued);

    [RelayCommand]
    private void ReportIssue() => this.ReportIssueRequested?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private void LearnMore() => this._hyperlinkService.Open(this._webSourceProvider.GenerateLink(ResourceType.UpgradingFromLegacyVersions));

    private void Answer(EventHandler? answer)
    {
        if (this._answered)
            return;

        // Set before raising, so a handler that re-enters Continue finds the latch already closed.
        this._answered = true;
        answer?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// <para>
    /// One row. The count is what was set aside; the names are the files among it (only for
    /// counted kinds) — the .pro extension is left off presentations — and the line that
    /// accompanies them is chosen by how much of the count the names cover.
    /// </para>
    /// </summary>
    private static UnifiedOnboardingPartialItem Item(LegacyMigrationShortfallItem item, ILocalization localization, CultureInfo culture)
    {
        // NameKey throws for a kind it has no resource for, so an unmapped kind fails this
        // constructor.
        var name = localization.Get(NameKey(item.Kind));
        // For counted kinds, a count of exactly 1 uses the singular text with no number. 0 and
        // larger counts use the plural text.
        var count = CountLabel(item, localization, culture);
        // Uncounted kinds show no names even when the item carries some.
        IReadOnlyList<string> names = LegacyMigrationShortfallPrompt.IsCounted(item.Kind)
            ? item.Names
            : Array.Empty<string>();

        return new(name, count)
        {
            Names = names.Select(fileName => DisplayName(item.Kind, fileName)).ToList(),
            NamesLine = shown =>
            {
                // shown holds whichever names the view passes in, and the remainder is measured
                // against the full count.
                var joined = string.Join(", ", shown);
                // Example: a count of 120 with 5 shown leaves 115, appended as a grouped number
                // through the MORE resource.
                var unshown = Unshown(item, shown.Count);

                return unshown > 0
                    ? localization.Get("UNIFIED_ONBOARDING_PARTIAL_NAMES_MORE_label", joined, unshown.ToString("N0", culture))
                    : joined;
            },
        };
    }

    /// <summary>The row rendered as the copyable report: its line, then each name it carries.</summary>
    private static IEnumerable<string> ReportLines(LegacyMigrationShortfallItem item, UnifiedOnboardingPartialItem row, ILocalization localization, CultureInfo culture)
    {
        yield return $"{row.Name}: {row.Count}";

        // The report lists every name the row carries, not just the ones a view displays.
        foreach (var fileName in row.Names)
            yield return $"    {fileName}";

        // The remainder counts against all carried names. A count of 40 with 25 names adds a
        // 15-more line, and a row with no names never gets one.
        if (Unshown(item, row.Names.Count) is var unshown && unshown > 0)
            yield return $"    {localization.Get("UNIFIED_ONBOARDING_PARTIAL_MORE_label", unshown.ToString("N0", culture))}";
    }

    /// <summary>
    /// <para>
    /// How many of the row's count its shown names do not account for. Zero when no names
    /// are shown or once the names cover it.
    /// </para>
    /// </summary>
    private static ulong Unshown(LegacyMigrationShortfallItem item, int shown)
    {
        // No names means no remainder, however large the count. A count at or below the shown
        // number yields 0 instead of wrapping the unsigned subtraction, so a count of 3 with 5
        // shown gives 0.
        ulong unshown = shown <= 0 || item.Count <= (ulong)shown
            ? 0
            : item.Count - (ulong)shown;

        return unshown;
    }

    /// <summary>
    /// <para>
    /// What the walkthrough names a file: presentations lose their .pro extension; every
    /// other name passes through untouched.
    /// </para>
    /// </summary>
    private static string DisplayName(LegacyMigrationShortfallKind kind, string fileName) => kind switch
    {
        LegacyMigrationShortfallKind.Presentations when fileName.EndsWith(".pro", StringComparison.OrdinalIgnoreCase)
            => fileName[..^".pro".Length],
        _ => fileName,
    };

    /// <summary>
    /// <para>
    /// How many a row counts: for counted kinds, the bucket's count, grouped and read through the
    /// singular or plural resource by its size; every other kind reads as a whole.
    /// </para>
    /// </summary>
    private static string CountLabel(LegacyMigrationShortfallItem item, ILocalization localization, CultureInfo culture) => LegacyMigrationShortfallPrompt.IsCounted(item.Kind) switch
    {
        false => localization.Get("UNIFIED_ONBOARDING_PARTIAL_COUNT_all"),
        _ => item.Count == 1
            ? localization.Get("UNIFIED_ONBOARDING_PARTIAL_COUNT_singular")
            : localization.Get("UNIFIED_ONBOARDING_PARTIAL_COUNT_plural", item.Count.ToString("N0", culture)),
    };

    /// <summary>
    /// <para>
    /// The localized noun a row names: one resource per bucket.
    /// </para>
    /// </summary>
    private static string NameKey(LegacyMigrationShortfallKind kind) => kind switch
    {
        LegacyMigrationShortfallKind.Presentations => "UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS",
        LegacyMigrationShortfallKind.Themes => "UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES",
        LegacyMigrationShortfallKind.EffectsAndTransitions => "UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS",
        LegacyMigrationShortfallKind.MediaFiles => "UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES",
        LegacyMigrationShortfallKind.Libraries => "UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES",
        LegacyMigrationShortfallKind.LibraryOrder => "UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER",
        LegacyMigrationShortfallKind.PresentationPlaylists => "UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS",
        LegacyMigrationShortfallKind.MediaPlaylists => "UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS",
        LegacyMigrationShortfallKind.AudioPlaylists => "UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS",
        LegacyMigrationShortfallKind.PlaylistTemplates => "UNIFIED_ONBOARDING_PARTIAL_KIND_PLAYLIST_TEMPLATES",
        LegacyMigrationShortfallKind.Macros => "UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS",
        LegacyMigrationShortfallKind.Props => "UNIFIED_ONBOARDING_PARTIAL_KIND_PROPS",
        LegacyMigrationShortfallKind.StageLayouts => "UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS",
        LegacyMigrationShortfallKind.Messages => "UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES",
        LegacyMigrationShortfallKind.Timers => "UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS",
        LegacyMigrationShortfallKind.Calendar => "UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR",
        LegacyMigrationShortfallKind.KeyboardShortcuts => "UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS",
        LegacyMigrationShortfallKind.CommunicationDevices => "UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES",
        LegacyMigrationShortfallKind.WorkspaceSettings => "UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS",
        _ => throw new ArgumentOutOfRangeException(nameof(kind), kind, null),
    };
}
