// Stand-in for CefSharp.OffScreen's ChromiumWebBrowser: keeps the address and size it is given; there
// is no browser engine behind it, so no page ever finishes loading and no frame is painted.
using System;

namespace CefSharp.OffScreen;

public class FrameLoadEndEventArgs : EventArgs
{
    public FrameLoadEndEventArgs(string url, int httpStatusCode)
    {
        Url = url;
        HttpStatusCode = httpStatusCode;
    }

    public string Url { get; }

    public int HttpStatusCode { get; }
}

public interface IRenderHandler : IDisposable
{
}

public class BitmapBuffer
{
    public BitmapBuffer(object bitmapLock)
    {
        BitmapLock = bitmapLock;
    }

    public object BitmapLock { get; }

    public int Width { get; private set; }

    public int Height { get; private set; }

    public byte[]? Buffer { get; private set; }

    public void UpdateBuffer(byte[] buffer, int width, int height)
    {
        Buffer = buffer;
        Width = width;
        Height = height;
    }
}

/// <summary>Holds the last painted frame under <see cref="BitmapLock"/>; nothing paints here.</summary>
public class DefaultRenderHandler : IRenderHandler
{
    public DefaultRenderHandler(ChromiumWebBrowser browser)
    {
        Browser = browser;
        BitmapBuffer = new BitmapBuffer(BitmapLock);
    }

    public ChromiumWebBrowser Browser { get; }

    public object BitmapLock { get; } = new object();

    public BitmapBuffer BitmapBuffer { get; }

    public void Dispose()
    {
    }
}

public class ChromiumWebBrowser : IDisposable
{
    private System.Drawing.Size _size = new System.Drawing.Size(1366, 768);

    public ChromiumWebBrowser(string address = "", IBrowserSettings? browserSettings = null, IRequestContext? requestContext = null, bool automaticallyCreateBrowser = true)
    {
        Address = address;
        RequestContext = requestContext;
        RenderHandler = new DefaultRenderHandler(this);

        if (automaticallyCreateBrowser)
            CreateBrowser();
    }

    public event EventHandler<FrameLoadEndEventArgs>? FrameLoadEnd
    {
        // Handlers are dropped here, unlike CefSharp, which keeps them and raises the event as
        // each frame finishes loading.
        add { }
        remove { }
    }

    public event EventHandler? BrowserInitialized;

    public string Address { get; private set; }

    public IRequestContext? RequestContext { get; }

    public IRenderHandler RenderHandler { get; set; }

    public bool IsBrowserInitialized { get; private set; }

    public bool IsDisposed { get; private set; }

    public System.Drawing.Size Size
    {
        get => _size;
        set => _size = value;
    }

    public void CreateBrowser()
    {
        if (IsBrowserInitialized)
            return;

        // Raised at once on the caller's thread, unlike CefSharp, which raises it later when the
        // browser has been created; from the constructor it fires before any handler can be
        // attached.
        IsBrowserInitialized = true;
        BrowserInitialized?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Records the address; with no engine the page never loads, so FrameLoadEnd is not raised.</summary>
    public void Load(string url)
    {
        if (IsDisposed)
            throw new ObjectDisposedException(nameof(ChromiumWebBrowser));

        Address = url;
    }

    public void Dispose()
    {
        IsDisposed = true;
        RenderHandler.Dispose();
    }
}
