/*
 * Shows localized dialogs about a legacy migration that could not carry everything over, and
 * reports what the user chose. Show turns each shortfall item into one text line through Line,
 * which takes its resource key from KindKey and adds a culture-formatted count only for kinds that
 * IsCounted accepts; the joined lines fill the info message. The warning methods each hand a title
 * key and a message key to ShowWarning, which offers a single OK button. Three of them share one
 * title key and differ only in message.
 */
using System;
using System.Linq;
using ProPresenter.DO.Web;
using Pro.CoreApplication.Workspace;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces;

public class LegacyMigrationShortfallPrompt : ILegacyMigrationShortfallPrompt
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    public LegacyMigrationShortfallPrompt(
        IMessageDialogService messageDialogService,
        ILocalization localization,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
    }

    public LegacyMigrationShortfallChoice Show(LegacyMigrationShortfall shortfall)
    {
        // Only the Start Fresh button's action changes this, so every other outcome of the dialog,
        // the article and OK buttons included, returns Continue. The lambdas write this local, so
        // the returned value reflects a click only if ShowDialog runs the action before it
        // returns.
        var choice = LegacyMigrationShortfallChoice.Continue;
        // Select is lazy, and the lines are built when string.Join enumerates them, before the
        // dialog is shown. A kind KindKey does not map therefore throws
        // ArgumentOutOfRangeException there, and no dialog appears. Empty Items gives an empty
        // string in the info message.
        var lines = shortfall.Items.Select(Line);
        _messageDialogService.ShowDialog(
            null,
            _localization.Get("LEGACY_MIGRATION_SHORTFALL_title"),
            _localization.Get("LEGACY_MIGRATION_SHORTFALL_info", string.Join("\n", lines)),
            [
                new ButtonDescriptor(_localization.Get("LEGACY_MIGRATION_SHORTFALL_START_FRESH_button"), isDefault: false,
                    action: () => choice = LegacyMigrationShortfallChoice.StartFresh),
                new ButtonDescriptor(_localization.Get("LEGACY_MIGRATION_SHORTFALL_ARTICLE_button"), isDefault: false,
                    action: () => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.MigrationHelp))),
                new ButtonDescriptor(_localization.Get("LEGACY_MIGRATION_SHORTFALL_OK_button"), isDefault: true)
            ]);
        return choice;
    }

    public void ShowStartFreshFailed()
    {
        ShowWarning("LEGACY_MIGRATION_START_FRESH_ERROR_title", "LEGACY_MIGRATION_START_FRESH_ERROR_message");
    }

    public void ShowMigratedWorkspaceNotRemoved()
    {
        ShowWarning("LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title", "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message");
    }

    public void ShowConvertedFolderNotRestored()
    {
        ShowWarning("LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title", "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message");
    }

    public void ShowMigratedWorkspaceNotListed()
    {
        ShowWarning("LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title", "LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message");
    }

    /// <summary>
    /// Both keys are looked up in the current localization, and the only button is the global OK,
    /// marked default.
    /// </summary>
    private void ShowWarning(string titleKey, string messageKey)
    {
        _messageDialogService.ShowDialog(
            null,
            _localization.Get(titleKey),
            _localization.Get(messageKey),
            [new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title"), isDefault: true)]);
    }

    /// <summary>
    /// A counted kind passes its count as a format argument using N0 in the loaded culture, so
    /// 12345 becomes "12,345" under en-US. Other kinds use the key's text with no argument.
    /// </summary>
    private string Line(LegacyMigrationShortfallItem item)
    {
        if (!IsCounted(item.Kind)) {
            return _localization.Get(KindKey(item.Kind));
        }
        return _localization.Get(KindKey(item.Kind), item.Count.ToString("N0", _localization.LoadedCulture));
    }

    /// <summary>
    /// Public so callers can tell which kinds carry a number. Only these five return true, and
    /// every other value, including one outside the enum, returns false.
    /// </summary>
    public static bool IsCounted(LegacyMigrationShortfallKind kind) => kind switch
    {
        LegacyMigrationShortfallKind.Presentations or
        LegacyMigrationShortfallKind.Themes or
        LegacyMigrationShortfallKind.EffectsAndTransitions or
        LegacyMigrationShortfallKind.MediaFiles or
        LegacyMigrationShortfallKind.Libraries => true,
        _ => false
    };

    /// <summary>
    /// Every kind Show may receive needs a case here, or Line throws. A new kind that should show a
    /// count also needs a case in IsCounted.
    /// </summary>
    private static string KindKey(LegacyMigrationShortfallKind kind) => kind switch
    {
        LegacyMigrationShortfallKind.Presentations => "LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS",
        LegacyMigrationShortfallKind.Themes => "LEGACY_MIGRATION_SHORTFALL_KIND_THEMES",
        LegacyMigrationShortfallKind.EffectsAndTransitions => "LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS",
        LegacyMigrationShortfallKind.MediaFiles => "LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES",
        LegacyMigrationShortfallKind.Libraries => "LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES",
        LegacyMigrationShortfallKind.LibraryOrder => "LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER",
        LegacyMigrationShortfallKind.PresentationPlaylists => "LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS",
        LegacyMigrationShortfallKind.MediaPlaylists => "LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS",
        LegacyMigrationShortfallKind.AudioPlaylists => "LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS",
        LegacyMigrationShortfallKind.PlaylistTemplates => "LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES",
        LegacyMigrationShortfallKind.Macros => "LEGACY_MIGRATION_SHORTFALL_KIND_MACROS",
        LegacyMigrationShortfallKind.Props => "LEGACY_MIGRATION_SHORTFALL_KIND_PROPS",
        LegacyMigrationShortfallKind.StageLayouts => "LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS",
        LegacyMigrationShortfallKind.Messages => "LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES",
        LegacyMigrationShortfallKind.Timers => "LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS",
        LegacyMigrationShortfallKind.Calendar => "LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR",
        LegacyMigrationShortfallKind.KeyboardShortcuts => "LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS",
        LegacyMigrationShortfallKind.CommunicationDevices => "LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES",
        LegacyMigrationShortfallKind.WorkspaceSettings => "LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS",
        _ => throw new ArgumentOutOfRangeException(nameof(kind), kind, null)
    };
}
