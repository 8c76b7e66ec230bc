using Pro.DO;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Captures the ProContent workspace that owns a single product operation.
/// </summary>
/// <remarks>
/// The session records the workspace path used when the operation starts. Disposing the session removes the
/// workspace-change callback registration.
/// </remarks>
internal sealed class ProContentWorkspaceSession : IDisposable
{
    private readonly IWorkspacePathProvider _workspacePathProvider;
    private readonly IDisposable _changeRegistration;
    private string? _path;
    private int _invalidated;

    /// <summary>
    /// Captures the workspace that was current when the operation started.
    /// </summary>
    /// <param name="workspacePathProvider">The workspace path provider whose current value and change notifications should be observed.</param>
    public ProContentWorkspaceSession(IWorkspacePathProvider workspacePathProvider)
    {
        _workspacePathProvider = workspacePathProvider;
        // Registering before reading Current means a change that lands between the two steps still
        // reaches a callback instead of being lost.
        _changeRegistration = workspacePathProvider.RegisterChange(
            () =>
            {
                // Invalidation is one-way: nothing ever resets the flag to 0, so a replaced
                // workspace keeps the session stale even if the same path returns.
                Interlocked.Exchange(ref _invalidated, 1);
                return Task.CompletedTask;
            },
            path =>
            {
                // _path is still null while the constructor is running, so changes reported before
                // capture are skipped here; IsCurrent still catches them by comparing against the
                // provider's current value.
                var requestedPath = Volatile.Read(ref _path);
                // Paths that differ only in case count as the same workspace.
                if (requestedPath != null && !string.Equals(path, requestedPath, StringComparison.OrdinalIgnoreCase))
                {
                    Interlocked.Exchange(ref _invalidated, 1);
                }
            });
        Path = workspacePathProvider.Current;
        // Published with a volatile write so the change callback, which may run on another thread,
        // sees the captured path.
        Volatile.Write(ref _path, Path);
    }

    /// <summary>
    /// Gets the workspace path captured when the operation started.
    /// </summary>
    public string Path { get; }

    /// <summary>
    /// Gets a value indicating whether the operation is still using the active workspace.
    /// </summary>
    /// <remarks>
    /// Workspace replacement invalidates the session through the registered callback. The current path comparison also covers direct changes made
    /// through the same provider without requiring the caller to manually compare paths.
    /// </remarks>
    public bool IsCurrent => Volatile.Read(ref _invalidated) == 0
        && string.Equals(_workspacePathProvider.Current, Path, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Removes the workspace-change callback registration created for this operation.
    /// </summary>
    /// <remarks>
    /// Disposal is safe after the session has already observed a workspace change; it releases only the callback registration.
    /// </remarks>
    public void Dispose()
    {
        _changeRegistration?.Dispose();
    }
}
