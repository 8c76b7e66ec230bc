/*
 * Renders one PDF page into a frozen WPF bitmap using the native Windows PDF renderer. A single
 * Direct3D 11 WARP device, its immediate context and the native renderer are created on first use
 * and shared by every later call, all under one lock. Each render draws into a new GPU texture,
 * copies it to a CPU-readable staging texture, maps that texture and builds the bitmap from the
 * mapped rows.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Media.Imaging;

using Windows.Data.Pdf;

using Vortice.Direct3D;
using Vortice.Direct3D11;
using Vortice.DXGI;

using DXGIDevice = Vortice.DXGI.IDXGIDevice;
using Direct3DDevice = Vortice.Direct3D11.ID3D11Device;

namespace Pro.PDF;

internal static class PdfPageRasterizer
{
	private const int Dpi = 96;

	/// <summary>
	/// Guards both the lazy creation of the shared device and every render, because all calls use
	/// the same immediate context.
	/// </summary>
	private static readonly Lock _gate = new();
	private static RenderDevice? _device;

	[DllImport("Windows.Data.Pdf.dll", ExactSpelling = true)]
	private static extern int PdfCreateRenderer(nint dxgiDevice, out IPdfRendererNative renderer);

	public static BitmapSource Render(PdfPage page, uint width, uint height)
	{
		lock (_gate)
		{
			_device ??= CreateDevice();
			return Render(_device, page, width, height);
		}
	}

	private static RenderDevice CreateDevice()
	{
		// WARP is a software rasterizer, so no GPU is needed; BgraSupport allows the B8G8R8A8
		// surfaces used below.
		D3D11.D3D11CreateDevice(
				adapter: null,
				DriverType.Warp,
				DeviceCreationFlags.BgraSupport,
				[FeatureLevel.Level_11_0],
				out var device,
				out ID3D11DeviceContext context)
			.CheckError();

		using var dxgiDevice = device.QueryInterface<DXGIDevice>();
		// The renderer is bound to this device's DXGI interface. If either call throws, _device
		// stays null and the next call tries again.
		Marshal.ThrowExceptionForHR(PdfCreateRenderer(dxgiDevice.NativePointer, out var renderer));
		return new RenderDevice(device, context, renderer);
	}

	private static BitmapSource Render(
		RenderDevice renderDevice,
		PdfPage page,
		uint width,
		uint height)
	{
		(Direct3DDevice device, ID3D11DeviceContext context, IPdfRendererNative renderer) = renderDevice;

		// Keep the output texture itself as BGRA. The stride below is taken from
		// the staging texture, not assumed from the pixel width.
		var renderTextureDescription = new Texture2DDescription(
			Format.B8G8R8A8_UNorm,
			width,
			height,
			1,
			1,
			BindFlags.RenderTarget,
			ResourceUsage.Default);

		using var renderTexture = device.CreateTexture2D(ref renderTextureDescription);
		using var renderTarget = renderTexture.QueryInterface<IDXGISurface>();

		var stagingDescription = new Texture2DDescription(
			Format.B8G8R8A8_UNorm,
			width,
			height,
			1,
			1,
			BindFlags.None,
			ResourceUsage.Staging,
			CpuAccessFlags.Read);

		// The CPU cannot read the render-target texture, so its pixels are copied into this
		// staging texture before mapping.
		using var stagingTexture = device.CreateTexture2D(ref stagingDescription);
		// The opaque white background fills whatever the page leaves unpainted, and
		// IgnoreHighContrast keeps the page colors under high-contrast themes.
		var parameters = new PdfRenderParams
		{
			DestinationWidth = width,
			DestinationHeight = height,
			BackgroundColor = new ColorF(1, 1, 1, 1),
			IgnoreHighContrast = 1,
		};

		// A default Offset draws at the surface's top-left corner.
		Marshal.ThrowExceptionForHR(
			renderer.RenderPageToSurface(
				((WinRT.IWinRTObject)page).NativeObject.ThisPtr,
				renderTarget.NativePointer,
				default,
				ref parameters));

		context.CopyResource(stagingTexture, renderTexture);

		MappedSubresource mapped = context.Map(
			stagingTexture,
			0,
			MapMode.Read);

		try
		{
			// The stride is RowPitch, which can be larger than width * 4. For example, 1000 pixels
			// with a 4096-byte pitch gives a buffer of 4096 * height bytes.
			var image = BitmapSource.Create(
				(int)width,
				(int)height,
				Dpi,
				Dpi,
				System.Windows.Media.PixelFormats.Bgra32,
				null,
				mapped.DataPointer,
				(int)(mapped.RowPitch * height),
				(int)mapped.RowPitch);
			// Freezing makes the bitmap read-only, so other threads can use it.
			image.Freeze();
			return image;
		}
		finally
		{
			// Unmapping in finally releases the staging texture even if building the bitmap
			// throws.
			context.Unmap(stagingTexture, 0);
		}
	}

	private sealed record RenderDevice(
		Direct3DDevice Device,
		ID3D11DeviceContext Context,
		IPdfRendererNative Renderer);

	[StructLayout(LayoutKind.Sequential)]
	private struct ColorF(float red, float green, float blue, float alpha)
	{
		public float Red = red;
		public float Green = green;
		public float Blue = blue;
		public float Alpha = alpha;
	}

	[ComImport]
	[Guid("7d9dcd91-d277-4947-8527-07a0daeda94a")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	private interface IPdfRendererNative
	{
		[PreserveSig]
		int RenderPageToSurface(
			nint pdfPage,
			nint surface,
			Offset offset,
			ref PdfRenderParams parameters);
	}

	[StructLayout(LayoutKind.Sequential)]
	private struct Offset
	{
		public int X;
		public int Y;
	}

	/// <summary>
	/// This struct is passed by reference to native code, so its field order and types must stay as
	/// declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	private struct PdfRenderParams
	{
		public float SourceLeft;
		public float SourceTop;
		public float SourceRight;
		public float SourceBottom;
		public uint DestinationWidth;
		public uint DestinationHeight;
		public ColorF BackgroundColor;
		public byte IgnoreHighContrast;
	}
}
