/*
 * Chooses the name for the preserved legacy workspace and asks the user whether to keep it or
 * upgrade again. PreviousUpgradeName tries the plain localized name first, then numbered variants
 * from 2 upward, and skips any name already taken regardless of case. Each candidate goes through
 * Fitting, which shortens the workspace name until the formatted result fits in 255 characters.
 * Ask returns Keep, UpgradeAgain, or null when neither button's close action ran, and
 * ShowKeepFailed reports a failed Keep as an alert.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Names the preserved workspace for a migrating app, and confirms Keep against a shown name.
    /// </summary>
    public class LegacySourceChangedPrompt : ILegacySourceChangedPrompt
    {
        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;

        public LegacySourceChangedPrompt(IMessageDialogService messageDialogService, ILocalization localization)
        {
            _messageDialogService = messageDialogService;
            _localization = localization;
        }

        /// <inheritdoc />
        public string PreviousUpgradeName(string workspaceName, IEnumerable<string> takenNames)
        {
            // Taken names are compared ignoring case, so "Sunday" blocks "SUNDAY" too.
            var taken = takenNames.ToHashSet(StringComparer.OrdinalIgnoreCase);

            var name = Fitting(workspaceName, p => _localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_PREVIOUS_name, p));
            var suffix = 2;
            // If the plain name and the variant numbered 2 are both taken, the loop ends on the
            // variant numbered 3.
            while (taken.Contains(name))
            {
                // A copy fixed for this pass, so the lambda formats with this pass's number rather
                // than with the counter after it is incremented.
                var numbered = suffix;
                name = Fitting(workspaceName, p => _localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name, p, numbered));
                suffix++;
            }
            return name;
        }

        private static string Fitting(string workspaceName, Func<string, string> format)
        {
            var stem = workspaceName;
            var result = format(stem);

            // Only the workspace name is shortened; the localized text around it is kept. If that
            // text alone is longer than 255, the loop stops once the stem is empty and returns the
            // over-long result.
            while (result.Length > 255 && stem.Length > 0)
            {
                // Gives the start index of each text element, so the last entry is where the final
                // element begins, and cutting there removes one whole element. For "Café" written
                // with a combining accent the starts are 0,1,2,3, and the cut leaves "Caf".
                var clusters = StringInfo.ParseCombiningCharacters(stem);
                var keep = clusters[clusters.Length - 1];
                // Trimmed so that a space exposed by the cut does not sit before the text the
                // format adds.
                stem = stem[..keep].TrimEnd();
                result = format(stem);
            }

            return result;
        }

        /// <inheritdoc />
        public LegacySourceChangedChoice? Ask(string sourcePath, string previousName)
        {
            // Null unless a button's close action runs before ShowDialog returns; Upgrade is the
            // default button and neither button is the cancel one.
            LegacySourceChangedChoice? choice = null;

            _messageDialogService.ShowDialog(parentWindow: null,
                title: _localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_title),
                message: _localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_info, sourcePath, previousName),
                buttons: new[]
                {
                    new ButtonDescriptor(_localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_KEEP_button),
                        isDefault: false, isCancel: false,
                        closeAction: () => choice = LegacySourceChangedChoice.Keep),
                    new ButtonDescriptor(_localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_UPGRADE_button),
                        isDefault: true, isCancel: false,
                        closeAction: () => choice = LegacySourceChangedChoice.UpgradeAgain),
                });

            return choice;
        }

        /// <inheritdoc />
        public void ShowKeepFailed()
            => _messageDialogService.ShowAlert(
                _localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_KEEP_FAILED_title),
                _localization.Get(LocalizationGroup.LEGACY_SOURCE_CHANGED_KEEP_FAILED_message));
    }
}
