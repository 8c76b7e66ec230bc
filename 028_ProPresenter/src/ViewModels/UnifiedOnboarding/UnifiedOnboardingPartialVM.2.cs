/*
 * Turns a legacy-migration shortfall into the data for an onboarding screen that lists what did
 * not come over. The constructor maps each shortfall item to a display item with a localized
 * category name, a count label, the listed names and an optional "more" line, then builds a
 * plain-text report from those same display items. The commands switch between the list and one
 * item's detail by setting Viewing, open the migration-help link, and raise events. Continued
 * fires at most once, guarded by _answered, while ReportIssueRequested can fire on every request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.CoreApplication.Workspace;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The "Partial Migration" step of onboarding. It lists what did not come over
/// (<see cref="Items"/>) and shows one item's names while <see cref="Viewing"/> holds it.
/// </summary>
public sealed partial class UnifiedOnboardingPartialVM : ObservableObject, IUnifiedOnboardingPartialVM
{
    /// <summary>
    /// The generated Viewing property also raises a change notice for IsViewing; View sets it to an
    /// item and Back clears it to null.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsViewing))]
    private UnifiedOnboardingPartialItem? _viewing;

    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    /// <summary>
    /// Set by Answer; once true, later Continue commands do nothing.
    /// </summary>
    private bool _answered;

    public IReadOnlyList<UnifiedOnboardingStep> Steps { get; init; } = Array.Empty<UnifiedOnboardingStep>();

    public UnifiedOnboardingPartialVM(
            LegacyMigrationShortfall shortfall,
            ILocalization localization,
            IHyperlinkService hyperlinkService,
            IWebSourceProvider webSourceProvider)
    {
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;

        // Counts are formatted with the loaded UI culture, or with the invariant culture when none
        // is loaded, so under the "N0" format 1234 becomes "1,234".
        CultureInfo culture = LocalizedStrings.LoadedCulture ?? CultureInfo.InvariantCulture;

        // Items keeps the order of shortfall.Items, and ReportDescription below is built from
        // these display items, not from the raw shortfall.
        Items = shortfall.Items.Select(item => Item(item, localization, culture)).ToList();
        // The report is the description text, then a blank line, then for each item a "Name:
        // Count" line followed by its names, each indented by four spaces. OfType<string> drops a
        // null More, so names ["A","B"] with no More give just "    A" and "    B".
        ReportDescription = string.Join(
            Environment.NewLine,
            new[] { localization.Get("UNIFIED_ONBOARDING_PARTIAL_REPORT_description"), string.Empty }
                .Concat(Items.SelectMany(item => new[] { item.Name + ": " + item.Count }
                    .Concat(item.Names.Append(item.More).OfType<string>().Select(name => "    " + name)))));
    }

    /// <summary>
    /// Raised at most once, when the user continues.
    /// </summary>
    public event EventHandler? Continued;

    /// <summary>
    /// Raised when the user asks to report an issue; <see cref="ReportDescription"/> holds what is listed.
    /// </summary>
    public event EventHandler? ReportIssueRequested;

    public IReadOnlyList<UnifiedOnboardingPartialItem> Items { get; }

    /// <summary>
    /// Whether the window is showing one item's names rather than <see cref="Items"/>.
    /// </summary>
    public bool IsViewing => Viewing is not null;

    public string ReportDescription { get; }

    [RelayCommand]
    private void Continue() => Answer(Continued);

    [RelayCommand]
    private void ReportIssue() => ReportIssueRequested?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private void View(UnifiedOnboardingPartialItem item) => Viewing = item;

    [RelayCommand]
    private void Back() => Viewing = null;

    [RelayCommand]
    private void LearnMore() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.MigrationHelp));

    /// <summary>
    /// The one-shot guard used by Continue; a second call returns without raising anything.
    /// </summary>
    private void Answer(EventHandler? answer)
    {
        if (_answered)
            return;

        // The flag is set before the handler runs, so a handler that calls Continue again finds
        // the step already answered.
        _answered = true;
        answer?.Invoke(this, EventArgs.Empty);
    }

    private static UnifiedOnboardingPartialItem Item(LegacyMigrationShortfallItem item, ILocalization localization, CultureInfo culture)
    {
        string name = localization.Get(NameKey(item.Kind));
        string count = CountLabel(item, localization, culture);

        // Only the categories that are counted have anything to list — the rest are described
        // whole (see CountLabel) and keep no names, whatever was recorded.
        IReadOnlyList<string> names = LegacyMigrationShortfallPrompt.IsCounted(item.Kind) ? item.Names : Array.Empty<string>();

        // How many the count holds beyond the listed names; none when nothing is listed or the
        // names already cover the count.
        ulong total = names.Count > 0 && item.Count > (ulong)names.Count ? item.Count - (ulong)names.Count : 0;

        // Worked case: with a Count of 25 and 10 listed names, total is 15, and "15" is passed
        // into the MORE label. With no names, or with 25 names, More stays null. DetailTitle and
        // DetailSubtitle reuse the same name and count strings that the list shows.
        return new UnifiedOnboardingPartialItem(name, count)
        {
            Names = names.Select(fileName => DetailName(item.Kind, fileName)).ToList(),
            More = total > 0 ? localization.Get("UNIFIED_ONBOARDING_PARTIAL_MORE_label", total.ToString("N0", culture)) : null,
            DetailTitle = localization.Get("UNIFIED_ONBOARDING_PARTIAL_DETAIL_title", name),
            DetailSubtitle = localization.Get("UNIFIED_ONBOARDING_PARTIAL_DETAIL_subtitle", count),
        };
    }

    /// <summary>
    /// A presentation is shown without its ".pro" extension; every other kind keeps its file name.
    /// </summary>
    private static string DetailName(LegacyMigrationShortfallKind kind, string fileName) =>
        kind == LegacyMigrationShortfallKind.Presentations && fileName.EndsWith(".pro", StringComparison.OrdinalIgnoreCase)
            ? fileName[..^".pro".Length]
            : fileName;

    /// <summary>
    /// For a counted kind, a Count of exactly 1 uses the singular key with no number. Any other
    /// value, including 0, uses the plural key with the culture-formatted number. An uncounted kind
    /// ignores Count entirely.
    /// </summary>
    private static string CountLabel(LegacyMigrationShortfallItem item, ILocalization localization, CultureInfo culture)
    {
        // A category that is not counted is described whole.
        if (LegacyMigrationShortfallPrompt.IsCounted(item.Kind))
        {
            return item.Count == 1
                ? localization.Get("UNIFIED_ONBOARDING_PARTIAL_COUNT_singular")
                : localization.Get("UNIFIED_ONBOARDING_PARTIAL_COUNT_plural", item.Count.ToString("N0", culture));
        }

        return localization.Get("UNIFIED_ONBOARDING_PARTIAL_COUNT_all");
    }

    /// <summary>
    /// Maps each kind to its localization key. A kind not listed here throws
    /// ArgumentOutOfRangeException, and that exception propagates out of Item and the constructor.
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
