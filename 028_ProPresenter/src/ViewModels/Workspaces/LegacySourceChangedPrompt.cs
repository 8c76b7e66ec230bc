/*
 * Picks a name for the record of a previous upgrade and asks the user what to do when a legacy
 * source has changed. PreviousUpgradeName tries the unnumbered localized name first, then numbered
 * ones from 2 upward, until one is not taken. Fitting shortens the workspace name inside each
 * candidate toward 255 characters. Ask returns the clicked choice or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Workspaces;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces;

public class LegacySourceChangedPrompt : ILegacySourceChangedPrompt
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;

    public LegacySourceChangedPrompt(IMessageDialogService messageDialogService, ILocalization localization)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
    }

    public string PreviousUpgradeName(string workspaceName, IEnumerable<string> takenNames)
    {
        // With OrdinalIgnoreCase, "Old" and "old" collide, so a name that differs from a taken one
        // only in case is still skipped.
        var taken = takenNames.ToHashSet(StringComparer.OrdinalIgnoreCase);
        var name = Fitting(workspaceName, baseName => _localization.Get("LEGACY_SOURCE_CHANGED_PREVIOUS_name", baseName));
        // If the unnumbered name and number 2 are both taken, the loop builds 2, then 3, and
        // returns 3.
        for (var suffix = 2; taken.Contains(name); suffix++)
        {
            int n = suffix;
            name = Fitting(workspaceName, baseName => _localization.Get("LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name", baseName, n));
        }
        return name;
    }

    private static string Fitting(string workspaceName, Func<string, string> format)
    {
        var baseName = workspaceName;
        var candidate = format(baseName);
        // Each pass removes the last text element and then trims trailing white space.
        // ParseCombiningCharacters gives each element's start index, so surrogate pairs and
        // combining marks stay whole. The baseName check stops the loop once the name is empty,
        // before combining[^1] would index an empty array. If the format text alone exceeds 255,
        // the result stays over-long.
        while (candidate.Length > 255 && baseName.Length > 0)
        {
            var combining = System.Globalization.StringInfo.ParseCombiningCharacters(baseName);
            var trim = combining[^1];
            baseName = baseName[..trim].TrimEnd();
            candidate = format(baseName);
        }
        return candidate;
    }

    public LegacySourceChangedChoice? Ask(string sourcePath, string previousName)
    {
        // Stays null when neither button's action runs, hence the nullable result.
        LegacySourceChangedChoice? choice = null;
        _messageDialogService.ShowDialog(
            null,
            _localization.Get("LEGACY_SOURCE_CHANGED_title"),
            _localization.Get("LEGACY_SOURCE_CHANGED_info", sourcePath, previousName),
            [
                new ButtonDescriptor(_localization.Get("LEGACY_SOURCE_CHANGED_KEEP_button"), isDefault: false,
                    action: () => choice = LegacySourceChangedChoice.Keep),
                new ButtonDescriptor(_localization.Get("LEGACY_SOURCE_CHANGED_UPGRADE_button"), isDefault: false,
                    action: () => choice = LegacySourceChangedChoice.UpgradeAgain)
            ]);
        return choice;
    }

    public void ShowKeepFailed()
    {
        _messageDialogService.ShowAlert(
            _localization.Get("LEGACY_SOURCE_CHANGED_KEEP_FAILED_title"),
            _localization.Get("LEGACY_SOURCE_CHANGED_KEEP_FAILED_message"));
    }
}
