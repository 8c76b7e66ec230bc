/*
 * Turns the end state of a ProDisplay export run and its export plans into an analytics event, and
 * hands that event to the shared publisher. Publish calls Create, which sorts the outcome into
 * success, cancelled or failure. Create sets a failure reason only for failures, counts the plans
 * and reduces all plan items to one content type. Serialize copies the record's fields one to one
 * into the ExportProdisplay slot of the proto analytics event.
 */
namespace ProPresenter.DO.Analytics;

using System.Linq;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using ProDisplayExportNS = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ProDisplayExport;
using Types = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ProDisplayExport.Types;

/// <summary>
/// UI.ProDisplayExport — emitted when a ProDisplay export run reaches a terminal
/// state (cancelled, succeeded or failed).
/// </summary>
public record ProDisplayExportEvent(
    Types.Result Result,
    Types.FailureReason FailureReason,
    int PresentationCount,
    Types.ContentType ContentType,
    bool TagApplied,
    int DurationMs,
    int Attempt) : IAnalyticEvent
{
    /// <summary>
    /// Classifies the outcome, flattens the plans into a single content type,
    /// and publishes the resulting event through the shared
    /// <see cref="EventPublisher"/>.
    /// </summary>
    public static void Publish(
        ProPresenter.DO.Export.ProDisplay.Run.ProDisplayExportRunOutcome outcome,
        System.Collections.Generic.IReadOnlyList<ProPresenter.DO.Export.ProDisplay.Preflight.ExportPlan> plans,
        bool tagApplied,
        int durationMs,
        int attempt)
    {
        EventPublisher.Publish(Create(outcome, plans, tagApplied, durationMs, attempt));
    }

    /// <summary>
    /// Pure construction of the event from a run outcome.
    /// </summary>
    public static ProDisplayExportEvent Create(
        ProPresenter.DO.Export.ProDisplay.Run.ProDisplayExportRunOutcome outcome,
        System.Collections.Generic.IReadOnlyList<ProPresenter.DO.Export.ProDisplay.Preflight.ExportPlan> plans,
        bool tagApplied,
        int durationMs,
        int attempt)
    {
        // The result is worked out first because the failure reason depends on it: a successful or
        // cancelled outcome gets FailureReason.None even when outcome.Error is set.
        var result = ResultFor(outcome);
        // PresentationCount counts plans, not items: two plans holding five items in total report
        // 2.
        return new ProDisplayExportEvent(
            result,
            result == Types.Result.Failure ? FailureReasonFor(outcome) : Types.FailureReason.None,
            plans.Count,
            ContentTypeFor(plans),
            tagApplied,
            durationMs,
            attempt);
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(eventBuilder =>
        {
            eventBuilder.ExportProdisplay = new ProDisplayExportNS
            {
                Result = Result,
                FailureReason = FailureReason,
                PresentationCount = PresentationCount,
                ContentType = ContentType,
                TagApplied = TagApplied,
                DurationMs = DurationMs,
                Attempt = Attempt,
            };
        });
    }

    private static Types.Result ResultFor(ProPresenter.DO.Export.ProDisplay.Run.ProDisplayExportRunOutcome outcome)
    {
        // Succeeded is tested before WasCancelled, so an outcome with both flags set is reported
        // as Success.
        if (outcome.Succeeded)
        {
            return Types.Result.Success;
        }

        if (outcome.WasCancelled)
        {
            return Types.Result.Cancelled;
        }

        // An outcome that neither succeeded nor was cancelled counts as a failure.
        return Types.Result.Failure;
    }

    private static Types.FailureReason FailureReasonFor(ProPresenter.DO.Export.ProDisplay.Run.ProDisplayExportRunOutcome outcome)
    {
        // A null Error makes the switch value null, which falls to the discard arm and gives
        // Unknown; only the two storage codes map to StorageIssue.
        return outcome.Error?.Code switch
        {
            Pro.CoreApplication.ProDisplay.ProDisplayErrorCode.StorageNotConfigured
            or Pro.CoreApplication.ProDisplay.ProDisplayErrorCode.StorageMisconfigured => Types.FailureReason.StorageIssue,
            _ => Types.FailureReason.Unknown,
        };
    }

    private static Types.ContentType ContentTypeFor(System.Collections.Generic.IReadOnlyList<ProPresenter.DO.Export.ProDisplay.Preflight.ExportPlan> plans)
    {
        // Items from every plan are flattened, so the content type describes the whole run and not
        // a single presentation.
        var items = plans.SelectMany(p => p.Items).ToList();
        // An empty plan list, or plans with no items, report None rather than StillOnly.
        if (items.Count == 0)
        {
            return Types.ContentType.None;
        }

        var hasVideo = items.Any(i => i.HasVideo);
        var hasNonVideo = items.Any(i => !i.HasVideo);

        // For example, one video item plus one still item gives Mixed, video items alone give
        // VideoOnly, and items with no video give StillOnly.
        if (hasVideo && hasNonVideo)
        {
            return Types.ContentType.Mixed;
        }

        return hasVideo ? Types.ContentType.VideoOnly : Types.ContentType.StillOnly;
    }
}
