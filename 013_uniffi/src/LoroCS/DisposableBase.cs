/*
 * Base for wrappers that own native resources: Dispose and the finalizer both run one guarded
 * path, so OnDispose runs at most once and its exceptions are swallowed.
 */
namespace LoroCS;

public abstract class DisposableBase {
    public bool IsDisposed { get; private set; }

    ~DisposableBase() {
        Dispose(false);
    }

    protected virtual void OnDispose(bool disposeObjects) { }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposeObjects) {
        if (!IsDisposed) {
            try {
                OnDispose(disposeObjects);
            } catch (Exception) {
                // Supress Exceptions thrown during Dispose
            }

            // IsDisposed is set even when OnDispose threw, so cleanup is never retried.
            IsDisposed = true;
        }
    }
}
