/*
 * Dialogs for media cleanup: confirming deletion with a choice of trash, folder or cancel, and
 * reporting deferred media, unavailability reasons and failures.
 */
using Pro.Localization;
using System;
using System.Collections.Generic;

namespace ProPresenter.ViewModels.Settings.Pages.Media;

/// <summary>What the user chose at the confirm prompt.</summary>
[Flags]
public enum MediaCleanupButtons
{
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    Cancel         = 1 << 0,
    [LocalizedString("SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title")]
    MoveToTrash    = 1 << 1,
    [LocalizedString("SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title")]
    MoveToFolder   = 1 << 2,
}

public interface IMediaCleanupPrompt
{
    /// <summary>
    /// Returns a nullable flag value; the three buttons are bits 1, 2 and 4, and callers may also
    /// get no value at all.
    /// </summary>
    MediaCleanupButtons? ConfirmDeletion(bool hasUntrackedFiles, MediaCleanupDeferredMedia deferredMedia);
    void ShowInformation(MediaCleanupDeferredMedia deferredMedia);
    void ShowUnavailable(IReadOnlyCollection<string> reasons);
    void ShowFailures(IReadOnlyCollection<string> failures);
}
