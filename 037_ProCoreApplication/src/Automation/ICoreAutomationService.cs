/*
 * Contract of the automation bridge. Start installs the native call executor, which receives each
 * call with its workspace generation and a cancellation token; the other calls exchange raw byte
 * payloads.
 */
namespace Pro.CoreApplication.Automation;

public interface ICoreAutomationService
{
    IObservable<AutomationCoreEvent> Events { get; }
    void SetWorkspaceGeneration(ulong generation);

    void Start(Func<AutomationNativeCall, ulong, CancellationToken, Task<IAutomationNativeAnswer>> executeNative);
    Task<byte[]> ExecuteAsync(byte[] request);
    Task<byte[]> AssistantCommandAsync(byte[] command);
    Task<byte[]> ClientCommandAsync(byte[] command);
    Task<byte[]> PrepareBehaviorAsync(byte[] request);
    Task<byte[]> CopyCatalogAsync();
}
