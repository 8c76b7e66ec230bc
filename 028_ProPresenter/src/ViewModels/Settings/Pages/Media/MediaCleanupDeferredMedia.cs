using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace ProPresenter.ViewModels.Settings.Pages.Media;

/// <summary>
/// Summary of deferred media, derived from
/// <see cref="MediaCleanupDeferral"/> entries.
/// </summary>
/// <param name="WaitingCount">Files waiting in the trash.</param>
/// <param name="WaitingByteCount">Total size of the trash-waiting files.</param>
/// <param name="FirstAvailable">Earliest time a trash-waiting file becomes eligible; null if none reports one.</param>
/// <param name="AwaitingCloudCount">Files awaiting a cloud download.</param>
/// <param name="AwaitingCloudByteCount">Total size of the files awaiting cloud download.</param>
public sealed record MediaCleanupDeferredMedia(
  int WaitingCount,
  ulong WaitingByteCount,
  DateTimeOffset? FirstAvailable,
  int AwaitingCloudCount,
  ulong AwaitingCloudByteCount)
{
  /// <summary>
  /// Shared empty summary; IsEmpty is true for it.
  /// </summary>
  public static MediaCleanupDeferredMedia None { get; } = new(0, 0, null, 0, 0);

  /// <summary>
  /// Byte counts and FirstAvailable are not consulted, so emptiness depends only on the two counts.
  /// </summary>
  public bool IsEmpty => WaitingCount == 0 && AwaitingCloudCount == 0;

  /// <summary>
  /// Buckets the deferral entries into the two deferred
  /// populations: files waiting in the trash and files awaiting
  /// a cloud download.
  /// </summary>
  public static MediaCleanupDeferredMedia From(IEnumerable<MediaCleanupDeferral> deferrals)
  {
    var waitingCount = 0;
    ulong waitingBytes = 0;
    DateTimeOffset? firstAvailable = null;
    var cloudCount = 0;
    ulong cloudBytes = 0;
    foreach (var deferral in deferrals)
    {
      // Every reason other than waiting in the trash is counted as awaiting cloud download.
      if (deferral.Reason == MediaCleanupDeferral.Types.Reason.WaitingInTrashForDays)
      {
        waitingCount++;
        waitingBytes += deferral.ByteCount;
        // Trash entries without an eligibility time still count toward the totals but never affect
        // FirstAvailable.
        if (deferral.HasEligibleAtUnixSeconds)
        {
          // The unsigned seconds are cast to long before conversion; values beyond the supported
          // range make FromUnixTimeSeconds throw.
          var eligibleAt = DateTimeOffset.FromUnixTimeSeconds((long)deferral.EligibleAtUnixSeconds);
          // Keeps the earliest time, e.g. entries eligible at 1000 and 500 seconds give 500.
          if (firstAvailable is null || eligibleAt < firstAvailable)
            firstAvailable = eligibleAt;
        }
      }
      else
      {
        cloudCount++;
        cloudBytes += deferral.ByteCount;
      }
    }

    return new MediaCleanupDeferredMedia(waitingCount, waitingBytes, firstAvailable, cloudCount, cloudBytes);
  }
}
