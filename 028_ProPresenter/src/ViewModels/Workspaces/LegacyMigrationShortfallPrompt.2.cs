/*
 * Builds the localized dialogs shown when a legacy migration fell short. Show writes one line per
 * shortfall item into the info message. Each line's text comes from KindKey, and for kinds that
 * IsCounted accepts it also carries the item's count. Show returns StartFresh only when that
 * button closed the dialog, and Continue otherwise, including after the article button has opened
 * its link. The four warning methods all go through ShowWarning, and three of them share one title
 * key, differing only in their message.
 */
using System;
using System.Linq;
using Pro.CoreApplication.Workspace;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Web;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Presents the migration's shortfall notice, offering Start Fresh and a help article,
    /// and warns when the Start Fresh disposition could not finish.
    /// </summary>
    public class LegacyMigrationShortfallPrompt : ILegacyMigrationShortfallPrompt
    {
        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;
        /// <summary>
        /// Used only by the article button: the web source provider builds the link and this
        /// service opens it.
        /// </summary>
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        public LegacyMigrationShortfallPrompt(IMessageDialogService messageDialogService,
            ILocalization localization, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider)
        {
            _messageDialogService = messageDialogService;
            _localization = localization;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
        }

        /// <inheritdoc />
        public LegacyMigrationShortfallChoice Show(LegacyMigrationShortfall shortfall)
        {
            // Stays Continue unless the Start Fresh close action runs; the article and OK buttons
            // leave it as it is, so reading the article still counts as continuing.
            var choice = LegacyMigrationShortfallChoice.Continue;

            // choice is read as soon as ShowDialog returns, so a close action counts only if it
            // ran by then. The item lines are built while the arguments are evaluated, so a kind
            // that KindKey does not name throws out of Show before any dialog appears. An empty
            // item list passes an empty string as the message argument.
            _messageDialogService.ShowDialog(parentWindow: null,
                title: _localization.Get(LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_title),
                message: _localization.Get(LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_info,
                    string.Join("\n", shortfall.Items.Select(Line))),
                buttons: new[]
                {
                    new ButtonDescriptor(_localization.Get(LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_START_FRESH_button),
                        isDefault: false, isCancel: false,
                        closeAction: () => choice = LegacyMigrationShortfallChoice.StartFresh),
                    new ButtonDescriptor(_localization.Get(LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_ARTICLE_button),
                        isDefault: false, isCancel: false,
                        closeAction: () => _hyperlinkService.Open(
                            _webSourceProvider.GenerateLink(ResourceType.InAppGenericArticle))),
                    new ButtonDescriptor(_localization.Get(LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_OK_button),
                        isDefault: true, isCancel: true),
                });

            // Continue here also covers the OK button, which is both the default and the cancel
            // button and sets nothing.
            return choice;
        }

        /// <inheritdoc />
        public void ShowStartFreshFailed()
            => ShowWarning(LocalizationGroup.LEGACY_MIGRATION_START_FRESH_ERROR_title,
                LocalizationGroup.LEGACY_MIGRATION_START_FRESH_ERROR_message);

        /// <inheritdoc />
        public void ShowMigratedWorkspaceNotRemoved()
            => ShowWarning(LocalizationGroup.LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title,
                LocalizationGroup.LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message);

        /// <inheritdoc />
        public void ShowConvertedFolderNotRestored()
            => ShowWarning(LocalizationGroup.LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title,
                LocalizationGroup.LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message);

        /// <inheritdoc />
        public void ShowMigratedWorkspaceNotListed()
            => ShowWarning(LocalizationGroup.LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title,
                LocalizationGroup.LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message);

        /// <summary>
        /// The single dialog behind every warning method: a localized title and message with one OK
        /// button, marked as both default and cancel.
        /// </summary>
        private void ShowWarning(string titleKey, string messageKey)
            => _messageDialogService.ShowDialog(parentWindow: null,
                title: _localization.Get(titleKey),
                message: _localization.Get(messageKey),
                buttons: new[]
                {
                    new ButtonDescriptor(_localization.Get(LocalizationGroup.GLOBAL_OK_BUTTON_title),
                        isDefault: true, isCancel: true),
                });

        /// <summary>
        /// Counted kinds pass the count as a format argument, written with N0 in the loaded
        /// culture, so a Count of 12345 becomes "12,345" under an English culture. Other kinds use
        /// their key with no argument and never read Count.
        /// </summary>
        private string Line(LegacyMigrationShortfallItem item)
            => IsCounted(item.Kind)
                ? _localization.Get(KindKey(item.Kind), item.Count.ToString("N0", _localization.LoadedCulture))
                : _localization.Get(KindKey(item.Kind));

        /// <summary>
        /// Whether an item of this kind reports a count.
        /// </summary>
        public static bool IsCounted(LegacyMigrationShortfallKind kind)
            => kind switch
            {
                LegacyMigrationShortfallKind.Presentations
                    or LegacyMigrationShortfallKind.Themes
                    or LegacyMigrationShortfallKind.EffectsAndTransitions
                    or LegacyMigrationShortfallKind.MediaFiles
                    or LegacyMigrationShortfallKind.Libraries => true,
                _ => false
            };

        // exhaustive: a new kind must be named in the prompt, not defaulted onto another label
        private static string KindKey(LegacyMigrationShortfallKind kind) => kind switch
        {
            LegacyMigrationShortfallKind.Presentations => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS,
            LegacyMigrationShortfallKind.Themes => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_THEMES,
            LegacyMigrationShortfallKind.EffectsAndTransitions => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS,
            LegacyMigrationShortfallKind.MediaFiles => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES,
            LegacyMigrationShortfallKind.Libraries => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES,
            LegacyMigrationShortfallKind.LibraryOrder => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER,
            LegacyMigrationShortfallKind.PresentationPlaylists => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS,
            LegacyMigrationShortfallKind.MediaPlaylists => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS,
            LegacyMigrationShortfallKind.AudioPlaylists => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS,
            LegacyMigrationShortfallKind.PlaylistTemplates => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES,
            LegacyMigrationShortfallKind.Macros => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_MACROS,
            LegacyMigrationShortfallKind.Props => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_PROPS,
            LegacyMigrationShortfallKind.StageLayouts => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS,
            LegacyMigrationShortfallKind.Messages => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES,
            LegacyMigrationShortfallKind.Timers => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS,
            LegacyMigrationShortfallKind.Calendar => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR,
            LegacyMigrationShortfallKind.KeyboardShortcuts => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS,
            LegacyMigrationShortfallKind.CommunicationDevices => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES,
            LegacyMigrationShortfallKind.WorkspaceSettings => LocalizationGroup.LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS,
            _ => throw new ArgumentOutOfRangeException(nameof(kind), kind, null)
        };
    }
}
