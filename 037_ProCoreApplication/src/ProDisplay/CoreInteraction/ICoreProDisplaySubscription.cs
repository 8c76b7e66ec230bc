using static Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Notification.Types;

namespace Pro.CoreApplication.ProDisplay.CoreInteraction;

/// <summary>
/// Progress from every export shares one stream, so filter on job_id to follow a single export.
/// </summary>
public interface ICoreProDisplaySubscription
{
    /// <summary>
    /// Per-slide progress updates from the server's ProDisplay export pipeline.
    /// Each update carries the same <c>job_id</c> as the originating export request.
    /// </summary>
    IObservable<ExportProgress> WhenExportProgressChanged { get; }
    void ResetExportProgress();
}
