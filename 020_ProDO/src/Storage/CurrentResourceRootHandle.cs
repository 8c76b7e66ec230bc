using Pro.Common.Components;

namespace Pro.DO.Storage;

/// <summary>Represents a scoped handle for swapping the current resource root.</summary>
public class CurrentResourceRootHandle : DisposableBase
{
    /// <summary>Gets the root path represented by this handle.</summary>
    public string RootPath { get; }

    /// <summary>
    /// Holds the root path only; switching the root is done elsewhere.
    /// </summary>
    internal CurrentResourceRootHandle(string rootPath) =>
        RootPath = rootPath;

    /// <inheritdoc/>
    protected override void OnDispose(bool disposeObjects) =>
        // Resets the shared current resource root.
        RelativePath.ClearCurrentResourceRoot();
}
