using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.Triggering;

/// <summary>
/// The serialized stage document last sent to the engine; a stage trigger compares it with the
/// next one to find the layouts that changed.
/// </summary>
public class StageData(Stage.Types.Document? stageDocProto)
{
    public Stage.Types.Document? StageDocProto { get; } = stageDocProto;

    /// <summary>The layout with the given id, or null when the document has none or there is no document.</summary>
    public Stage.Types.Layout? FindLayout(UUID uuid) => StageDocProto?.Layouts.FirstOrDefault(layout => Equals(layout.Uuid, uuid));
}
