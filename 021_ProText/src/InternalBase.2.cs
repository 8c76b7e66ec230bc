using System;
using Pro.Common.Components;

namespace Pro.Text
{

    /// <summary>
    /// Internal base object wrapping a native handle
    /// </summary>
    public abstract class InternalBase : DisposableBase
    {
        /// <summary>
        /// Gets the dll pointer handle of this object
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                return _handle;
            }
        }
        /// <inheritdoc />
        internal InternalBase(IntPtr handle)
        {
            // Ownership of the handle passes to this object, and disposing it destroys the native
            // object.
            _handle = handle;
        }
        /// <inheritdoc />
        protected override void OnDispose(bool disposeObjects)
        {
            // A zero handle means there is nothing native to release, so Destroy is skipped.
            if (_handle != IntPtr.Zero)
            {
                this.Destroy();
            }
        }
        /// <summary>
        /// Called when the native object should be destroyed.
        /// </summary>
        protected abstract void Destroy();

        private nint _handle;
    }
}
