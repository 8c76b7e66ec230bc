using Pro.SerializationInterop.RVProtoData;
namespace ProPresenter.Controller.Triggering;
/// <summary>
/// Used to send stage data to the triggering worker.
/// </summary>
/// <param name="assignments">The screen assignments to be sent to the triggering worker.</param>
public class StageInfo(IEnumerable<Stage.Types.ScreenAssignment> assignments)
{
    /// <summary>
    /// Gets the screen assignments for the stage.
    /// </summary>
    public IEnumerable<Stage.Types.ScreenAssignment> Assignments { get; } = assignments;
}
