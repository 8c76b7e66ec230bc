/*
 * Reference-counts browser containers per key, so repeated opens of one key share a single browser
 * and only the last matching close releases it. Opening takes a browser from the pool, sizes it
 * and lets a subclass prepare it through OnOpenContainer; closing calls OnCloseContainer, disposes
 * the container, which sends the browser back to the pool through its handle, and removes the key.
 * Every access to the dictionary in this class runs under a lock on the dictionary itself, the
 * same lock subclasses use.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace ProPresenter.Controller.Outputs
{
    /// <summary>
    /// Manages a collection of browser containers keyed on a dictionary.
    /// Will have at most one container per key.
    /// </summary>
    internal abstract class BrowserManagerBase<T>
    {
        protected Dictionary<T, BrowserContainer> BrowserContainers { get; } = new Dictionary<T, BrowserContainer>();

        public BrowserManagerBase(BrowserPool browserPool)
        {
            _browserPool = browserPool;
        }

        protected void OpenContainer(T key, Vector2<int> size)
        {
            lock (BrowserContainers)
            {
                if (!BrowserContainers.TryGetValue(key, out BrowserContainer c))
                {
                    c = new BrowserContainer(_browserPool.GetBrowser());
                    c.Handle.Resize(size);
                    // The hook runs under the lock, before the key is added, with the browser
                    // already sized.
                    OnOpenContainer(key, c);
                    BrowserContainers.Add(key, c);
                }
                else
                {
                    // An existing key ignores the new size: Open(k, 1920x1080) then Open(k,
                    // 1280x720) leaves one 1920x1080 browser with UseCount 2.
                    ++c.UseCount;
                }
            }
        }

        protected virtual void OnOpenContainer(T key, BrowserContainer container) { }

        protected void CloseContainer(T key)
        {
            lock (BrowserContainers)
            {
                // Closing a key that is not open does nothing; the container goes away only when
                // the count reaches 0.
                if (BrowserContainers.TryGetValue(key, out BrowserContainer c))
                {
                    --c.UseCount;

                    if (c.UseCount == 0)
                    {
                        OnCloseContainer(key, c);
                        c.Dispose();
                        BrowserContainers.Remove(key);
                    }
                }
            }
        }

        protected virtual void OnCloseContainer(T key, BrowserContainer container) { }

        protected BitmapSource GetContainerBitmap(T key)
        {
            lock (BrowserContainers)
            {
                if (BrowserContainers.TryGetValue(key, out BrowserContainer c))
                {
                    // Gives null while the browser has not finished loading or has no frame yet.
                    return c.Handle.GetBitmap();
                }
            }

            return null;
        }

        internal class BrowserContainer : DisposableBase
        {
            public BrowserHandle Handle { get; }
            /// <summary>
            /// Starts at 1 because the open that creates the container counts as its first use.
            /// </summary>
            public int UseCount { get; set; } = 1;

            public BrowserContainer(BrowserHandle handle)
            {
                Handle = handle;
            }

            protected override void OnDispose(bool disposeObjects)
            {
                if (disposeObjects)
                {
                    // Disposing the handle runs its release action, returning the browser to the
                    // pool.
                    Handle.Dispose();
                }
            }
        }

        private BrowserPool _browserPool;
    }
}
