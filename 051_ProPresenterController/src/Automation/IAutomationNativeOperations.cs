namespace ProPresenter.Controller.Automation;

/// <summary>
/// Operations are named by string and take arguments already serialized to bytes; undo entries are
/// looked up by change ID.
/// </summary>
public interface IAutomationNativeOperations
{
    /// <summary>
    /// Executes the named operation with the given serialized args and execution context.
    /// </summary>
    Task<AutomationResult> RunAsync ( string operation, ReadOnlyMemory<byte> args, AutomationNativeContext context );

    /// <summary>
    /// Returns true if the native side holds a recorded undo entry for the given ChangeId.
    /// </summary>
    bool HasUndoEntry ( string changeId );
}
