/*
 * Builds localized message text for the media cleanup flow and shows it through the shared message
 * dialog service. The confirmation prompt and the information alert both use one private summary
 * of deferred media, which turns the counts in a MediaCleanupDeferredMedia into at most two
 * sentences or null. Only ConfirmDeletion returns the user's choice; the other methods show
 * alerts.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using Pro.UI.DialogService;
using Pro.Localization;
using Pro.Common.Strings;

namespace ProPresenter.ViewModels.Settings.Pages.Media;

public class MediaCleanupPrompt : IMediaCleanupPrompt
{
  /// <summary>
  /// Paragraphs are separated by a blank line, Move to Trash is the default button, and the
  /// nullable result from the dialog service is passed straight back.
  /// </summary>
  public MediaCleanupButtons? ConfirmDeletion(bool hasUntrackedFiles, MediaCleanupDeferredMedia deferredMedia)
  {
    var message = LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title");
    if (hasUntrackedFiles)
      message += Environment.NewLine + Environment.NewLine + LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message");
    var deferredMessage = DeferredMediaSummary(deferredMedia);
    if (deferredMessage != null)
      message += Environment.NewLine + Environment.NewLine + deferredMessage;

    return MessageDialogService.ShowDialog(
      "",
      message,
      MediaCleanupButtons.MoveToTrash | MediaCleanupButtons.MoveToFolder | MediaCleanupButtons.Cancel,
      MediaCleanupButtons.MoveToTrash);
  }

  public void ShowInformation(MediaCleanupDeferredMedia deferredMedia)
  {
    var message = DeferredMediaSummary(deferredMedia);
    if (message != null)
    {
      MessageDialogService.ShowAlert(
        LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title"),
        message);
      return;
    }
    // Reached when the summary is null, so deferred files that produce no sentence are reported as
    // nothing to delete.
    MessageDialogService.ShowAlert("", LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message"));
  }

  private static string? DeferredMediaSummary(MediaCleanupDeferredMedia deferredMedia)
  {
    var lines = new List<string>();
    // The waiting sentence needs both a count and an earliest eligible time, so waiting files with
    // no reported time add nothing here.
    if (deferredMedia.WaitingCount > 0 &&
        deferredMedia.FirstAvailable is { } firstAvailable)
    {
      lines.Add(LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_WAITING_message",
        FormatByteHelper.BytesToCeilingReadableSizeFormat((long)deferredMedia.WaitingByteCount),
        firstAvailable.ToLocalTime().ToString("g", CultureInfo.CurrentCulture)));
    }

    if (deferredMedia.AwaitingCloudCount > 0)
    {
      lines.Add(LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message",
        FormatByteHelper.BytesToCeilingReadableSizeFormat((long)deferredMedia.AwaitingCloudByteCount)));
    }

    // Example: two waiting files with a time and one cloud file give two sentences joined by a
    // space; three waiting files without a time and no cloud files give null.
    return lines.Count > 0 ? string.Join(" ", lines) : null;
  }

  public void ShowUnavailable(IReadOnlyCollection<string> reasons)
  {
    var message = LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message");
    if (reasons.Count > 0)
      message += Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, reasons);
    MessageDialogService.ShowAlert("", message);
  }

  public void ShowFailures(IReadOnlyCollection<string> failures)
  {
    // Blank entries are dropped; the generic unavailable text is used only when the collection is
    // empty.
    var message = failures.Count > 0
      ? string.Join(Environment.NewLine, failures.Where(failure => !string.IsNullOrWhiteSpace(failure)))
      : LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message");
    MessageDialogService.ShowAlert(LocalizedStrings.Get("SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title"), message);
  }
}
