namespace Pro.Common.Components;

/// <summary>
/// Dispose pattern base: OnDispose runs once, with <c>disposeObjects</c> true from Dispose and
/// false from the finalizer (when only unmanaged state may be released).
/// </summary>
public abstract class DisposableBase : IDisposable
{
    ~DisposableBase() => DisposeOnce(false);

    public bool IsDisposed { get; private set; }

    public void Dispose()
    {
        DisposeOnce(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void OnDispose(bool disposeObjects) { }

    /// <summary>Throws when the object is already disposed.</summary>
    protected void EnsureValid() => ObjectDisposedException.ThrowIf(IsDisposed, this);

    private void DisposeOnce(bool disposeObjects)
    {
        if (IsDisposed)
            return;
        IsDisposed = true;
        OnDispose(disposeObjects);
    }
}
