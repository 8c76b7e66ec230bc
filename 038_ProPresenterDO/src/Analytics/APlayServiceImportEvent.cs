using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues;
using ProtoAPlayServiceImport = Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.APlayServiceImport;

namespace ProPresenter.DO.Analytics;

/// <summary>Reports the outcome of importing an A-Play service, and nothing else about the service.</summary>
public record APlayServiceImportEvent(ProtoAPlayServiceImport.Types.Result Result, uint ItemCount) : IAnalyticEvent
{
    /// <summary>An import that failed.</summary>
    public static APlayServiceImportEvent Failed => new(ProtoAPlayServiceImport.Types.Result.Failed, 0);

    /// <summary>Builds the analytics of one import, or null when there is nothing to report or the import was cancelled by the caller.</summary>
    public static APlayServiceImportEvent? For(APlayServiceImport? import)
    {
        // Cancelled imports are not reported, so analytics counts only imports that ran to an end.
        if (import is null || import.WasCancelled)
        {
            return null;
        }

        // Outcomes other than NothingArrived and Imported produce no event.
        return import.Outcome switch
        {
            APlayImportOutcome.NothingArrived => Failed,
            APlayImportOutcome.Imported => new(
                import.IsPartial // the converter lost something while the import returned Imported
                    ? ProtoAPlayServiceImport.Types.Result.Partial
                    : ProtoAPlayServiceImport.Types.Result.Complete,
                (uint)import.Cues.Count(cue => cue is not HeaderCue)),
            _ => null
        };
    }

    public IMessage Serialize()
        => ProtoEventExtensions.Build(
            e => e.AplayServiceImport = new ProtoAPlayServiceImport { Result = Result, ItemCount = ItemCount });
}
