/*
 * Base class for wrappers of native handles. On disposal it calls the subclass's Destroy only when
 * the handle is non-zero, whatever the disposeObjects flag says.
 */
using Pro.Common.Components;

namespace Pro.Text;

public abstract class InternalBase : DisposableBase
{
    private nint _handle;

    protected override void OnDispose(bool disposeObjects)
    {
        if (_handle != nint.Zero)
        {
            Destroy();
        }
    }

    protected abstract void Destroy();

    internal nint Handle => _handle;

    internal InternalBase(nint handle)
    {
        _handle = handle;
    }
}
