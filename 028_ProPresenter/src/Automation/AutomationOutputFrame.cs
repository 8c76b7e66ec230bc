/*
 * Captures one frame of ProPresenter's output as a frozen WPF bitmap by giving a render callback a
 * shared Direct3D 11 texture and reading back what it drew. The public Capture tries each graphics
 * adapter in turn. For each adapter, the private Capture creates a device and a keyed-mutex
 * texture, clears it to a sentinel colour and hands its native pointer to the callback. It then
 * waits for the texture to come back under the rendered key and copies it through a staging
 * texture into a byte array. ContainsRenderedPixels rejects a frame that still holds only the
 * sentinel colour.
 */
using Pro.Common.Components.Reversibility;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using System.Runtime.InteropServices;

namespace ProPresenter.Automation;

public static class AutomationOutputFrame
{
    /// <summary>
    /// Native signature called through a raw function pointer; the code treats a zero result as
    /// success and any other value as failure.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    private delegate int AcquireSync(nint mutex, ulong key, int milliseconds);

    public static System.Windows.Media.Imaging.BitmapSource Capture(int width, int height,
        Func<nint, int, int, bool> render, CancellationToken cancellationToken)
    {
        using var factory = Vortice.DXGI.DXGI.CreateDXGIFactory1<Vortice.DXGI.IDXGIFactory1>();
        string? deviceError = null;
        // Adapters are tried in enumeration order and the first frame returned wins. A null result
        // moves on to the next adapter. A SharpGenException also moves on, but only the last such
        // message is kept for the error details.
        for (uint index = 0; factory.EnumAdapters1(index, out var adapter).Success; ++index)
        {
            using (adapter)
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    if (Capture(adapter, width, height, render, cancellationToken) is { } frame)
                        return frame;
                }
                catch (SharpGen.Runtime.SharpGenException exception)
                {
                    deviceError = exception.Message;
                }
            }
        }

        // Reached when enumeration runs out without a frame; the graphics error is attached only
        // if some adapter threw.
        throw new AutomationException("unavailable",
            "ProPresenter's output preview did not supply a frame on an available graphics adapter.",
            deviceError is not null ? AutomationPayload.Of(new GraphicsErrorDetails(deviceError)) : null);
    }

    private static System.Windows.Media.Imaging.BitmapSource? Capture(Vortice.DXGI.IDXGIAdapter1 adapter,
        int width, int height, Func<nint, int, int, bool> render, CancellationToken cancellationToken)
    {
        Vortice.Direct3D11.D3D11.D3D11CreateDevice(adapter, Vortice.Direct3D.DriverType.Unknown,
            Vortice.Direct3D11.DeviceCreationFlags.BgraSupport,
            [Vortice.Direct3D.FeatureLevel.Level_11_1, Vortice.Direct3D.FeatureLevel.Level_11_0],
            out Vortice.Direct3D11.ID3D11Device device, out Vortice.Direct3D11.ID3D11DeviceContext context).CheckError();
        using (device)
        using (context)
        {
            // The texture is shareable through a keyed mutex, and the render callback receives its
            // native pointer together with the width and height.
            var description = new Vortice.Direct3D11.Texture2DDescription
            {
                Width = (uint)width,
                Height = (uint)height,
                MipLevels = 1,
                ArraySize = 1,
                Format = Vortice.DXGI.Format.B8G8R8A8_UNorm,
                SampleDescription = new Vortice.DXGI.SampleDescription(1, 0),
                Usage = Vortice.Direct3D11.ResourceUsage.Default,
                BindFlags = Vortice.Direct3D11.BindFlags.RenderTarget | Vortice.Direct3D11.BindFlags.ShaderResource,
                MiscFlags = Vortice.Direct3D11.ResourceOptionFlags.SharedKeyedMutex,
            };
            using var target = device.CreateTexture2D(description);
            using var mutex = target.QueryInterface<Vortice.DXGI.IDXGIKeyedMutex>();
            using var view = device.CreateRenderTargetView(target);
            const ulong hostKey = 0;
            const ulong renderedKey = 1;
            // Reads a function pointer from the keyed mutex's native method table and wraps it as
            // the AcquireSync delegate, so the call is made directly on the COM object.
            var acquire = Marshal.GetDelegateForFunctionPointer<AcquireSync>(
                Marshal.ReadIntPtr(Marshal.ReadIntPtr(mutex.NativePointer), 8 * IntPtr.Size));
            if (acquire(mutex.NativePointer, hostKey, 1_000) != 0)
                return null;
            try
            {
                // In this BGRA layout the clear colour is stored as bytes 255, 0, 255, 0, which is
                // exactly the pattern ContainsRenderedPixels treats as untouched.
                context.ClearRenderTargetView(view, new Vortice.Mathematics.Color4(1f, 0f, 1f, 0f));
                context.Flush();
            }
            finally
            {
                mutex.ReleaseSync(hostKey);
            }
            if (!render(target.NativePointer, width, height)) return null;
            // Reading starts only once the mutex can be acquired under key 1 within 1000 ms; a
            // timeout or failure returns null, so the next adapter is tried.
            if (acquire(mutex.NativePointer, renderedKey, 1_000) != 0) return null;
            try
            {
                // Reuses the description for a CPU-readable staging copy, clearing the bind and
                // misc flags.
                description.Usage = Vortice.Direct3D11.ResourceUsage.Staging;
                description.BindFlags = 0;
                description.CPUAccessFlags = Vortice.Direct3D11.CpuAccessFlags.Read;
                description.MiscFlags = 0;
                using var staging = device.CreateTexture2D(description);
                using var query = device.CreateQuery(Vortice.Direct3D11.QueryType.Event);
                context.CopyResource(staging, target);
                // The event query marks the end of the copy. GetData returns S_FALSE until the GPU
                // passes that point, and any other code is checked and ends the wait. Cancellation
                // is checked on every pass, and after 2 seconds the method returns null.
                context.End(query);
                context.Flush();
                var started = System.Diagnostics.Stopwatch.GetTimestamp();
                while (true)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var poll = context.GetData(query, nint.Zero, 0,
                        Vortice.Direct3D11.AsyncGetDataFlags.DoNotFlush);
                    if (poll.Code != SharpGen.Runtime.Result.False.Code) { poll.CheckError(); break; }
                    if (System.Diagnostics.Stopwatch.GetElapsedTime(started) > TimeSpan.FromSeconds(2))
                        return null;
                    Thread.Sleep(1);
                }
                var map = context.Map(staging, 0, Vortice.Direct3D11.MapMode.Read);
                // Rows are copied one at a time because the mapped RowPitch can exceed width * 4.
                // For example, with width 1000, each row is read at row * RowPitch and packed at
                // row * 4000. The checked arithmetic throws OverflowException for sizes that do
                // not fit in an int.
                var rowBytes = checked(width * 4);
                var pixels = new byte[checked(rowBytes * height)];
                try
                {
                    for (var row = 0; row < height; ++row)
                        Marshal.Copy(IntPtr.Add(map.DataPointer, checked(row * (int)map.RowPitch)), pixels,
                            row * rowBytes, rowBytes);
                }
                finally { context.Unmap(staging, 0); }
                if (!ContainsRenderedPixels(pixels)) return null;
                var bitmap = System.Windows.Media.Imaging.BitmapSource.Create(width, height,
                    96, 96, System.Windows.Media.PixelFormats.Pbgra32, null, pixels, rowBytes);
                // Freezing makes the bitmap immutable, so it can be used from threads other than
                // the one that created it.
                bitmap.Freeze();
                return bitmap;
            }
            finally
            {
                // Releases under key 0 after the read-back, matching the key released after the
                // clear.
                mutex.ReleaseSync(hostKey);
            }
        }
    }

    /// <summary>
    /// Inspects only whole 4-byte pixels, ignoring trailing bytes. It returns true at the first
    /// pixel that differs from 255, 0, 255, 0, and false for an empty span. For example, bytes 255,
    /// 0, 255, 0, 10, 0, 255, 0 return true because of the second pixel.
    /// </summary>
    public static bool ContainsRenderedPixels(ReadOnlySpan<byte> pixels)
    {
        for (var i = 0; i + 3 < pixels.Length; i += 4)
            if (pixels[i] != 255 || pixels[i + 1] != 0 || pixels[i + 2] != 255 || pixels[i + 3] != 0)
                return true;
        return false;
    }

    internal sealed record GraphicsErrorDetails(string GraphicsError);
}
