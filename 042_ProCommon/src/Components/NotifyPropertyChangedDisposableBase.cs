namespace Pro.Common.Components;

/// <summary>A NotifyPropertyChangedBase with the dispose pattern of <see cref="DisposableBase"/>.</summary>
public abstract class NotifyPropertyChangedDisposableBase : NotifyPropertyChangedBase, IDisposable
{
    ~NotifyPropertyChangedDisposableBase() => DisposeOnce(false);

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
