/*
 * Wraps a PDF file loaded through Windows.Data.Pdf and turns its pages into images. The file
 * stream and the loaded document are kept together for the object's lifetime, and Load replaces
 * both with another file. Rendering treats page.Size as DIPs, converts it to points, scales by the
 * zoom level, turns the result into a pixel size and passes the page to PdfPageRasterizer.
 */
using System.IO;

using Nito.AsyncEx;

using Pro.Common.Components;
using Pro.Common.Mathematics;

using Windows.Data.Pdf;
using Windows.Storage.Streams;

namespace Pro.PDF;

public class PdfRenderer: DisposableBase
{
	private const int PointsPerInch = 72;
	private const int DipsPerInch = 96;
	/// <summary>
	/// This is 0.75 points per DIP.
	/// </summary>
	private const double PointsPerDip = (double)PointsPerInch / DipsPerInch;

	private const double DefaultZoomLevel = 2;

	private IRandomAccessStream _stream;
	private PdfDocument _document;

	public int PageCount
	{
		get
		{
			EnsureValid();
			return (int)_document.PageCount;
		}
	}

	public PdfRenderer(string pdfFilename)
	{
		(_stream, _document) = Open(pdfFilename);
	}

	protected override void OnDispose(bool disposeObjects)
	{
		if (disposeObjects) _stream.Dispose();
	}

	public void Load(string pdfFilename)
	{
		EnsureValid();
		// The new file is opened before the old stream is released, so if opening fails the
		// renderer keeps its current document.
		var oldStream = _stream;
		(_stream, _document) = Open(pdfFilename);
		oldStream.Dispose();
	}

	public Vector2<double> GetPageSize(int pageNumber)
	{
		EnsureValid();
		using var page = GetPage(pageNumber);
		return GetPointSize(page);
	}

	public void RenderPageToPNGFile(
		string outputFile,
		int pageNumber,
		double zoomLevel = DefaultZoomLevel)
	{
		var image = RenderPage(pageNumber, zoomLevel);

		using var stream = File.Create(outputFile);
		Encode(new System.Windows.Media.Imaging.PngBitmapEncoder(), image, stream);
	}

	public System.Windows.Media.Imaging.BitmapSource RenderPageToImage(
		int pageNumber,
		double zoomLevel = DefaultZoomLevel)
		=> RenderPage(pageNumber, zoomLevel);

	public MemoryStream RenderPageToStream(
		int pageNumber,
		RenderImageFormat format,
		double zoomLevel = DefaultZoomLevel)
	{
		System.Windows.Media.Imaging.BitmapEncoder encoder = format switch
		{
			RenderImageFormat.PNG => new System.Windows.Media.Imaging.PngBitmapEncoder(),
			RenderImageFormat.JPEG => new System.Windows.Media.Imaging.JpegBitmapEncoder(),
			_ => throw new NotSupportedException(),
		};

		var stream = new MemoryStream();
		Encode(encoder, RenderPage(pageNumber, zoomLevel), stream);
		// The stream is rewound so the caller, who owns it, can read from the start.
		stream.Position = 0;
		return stream;
	}

	private static void Encode(
		System.Windows.Media.Imaging.BitmapEncoder encoder,
		System.Windows.Media.Imaging.BitmapSource image,
		Stream output)
	{
		encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(image));
		encoder.Save(output);
	}

	private static (IRandomAccessStream stream, PdfDocument document) Open(string pdfFilename)
	{
		var stream = File.OpenRead(pdfFilename).AsRandomAccessStream();
		// A COM failure during loading is reported as InvalidDataException, and any other
		// exception is rethrown unchanged. The stream is closed in both cases.
		try
		{
			// AsyncContext.Run blocks the caller until the asynchronous load finishes.
			return (
				stream,
				AsyncContext.Run(() => PdfDocument.LoadFromStreamAsync(stream).AsTask()));
		}
		catch (System.Runtime.InteropServices.COMException e)
		{
			stream.Dispose();
			throw new InvalidDataException("The file is not a readable PDF document.", e);
		}
		catch
		{
			stream.Dispose();
			throw;
		}
	}

	private System.Windows.Media.Imaging.BitmapSource RenderPage(int pageNumber, double zoomLevel)
	{
		EnsureValid();
		using var page = GetPage(pageNumber);
		// Example: an 816 x 1056 DIP page is 612 x 792 points. At zoom 2 that becomes 1224 x 1584,
		// which PointsToPixels turns into 1632 x 2112 pixels.
		var pointSize = (GetPointSize(page) * zoomLevel).Cast<int>();
		return PdfPageRasterizer.Render(
			page,
			PointsToPixels(pointSize.X, zoomLevel),
			PointsToPixels(pointSize.Y, zoomLevel));
	}

	private static uint PointsToPixels(int points, double zoomLevel)
	{
		// Integer division truncates, so a tiny page or zoom can produce zero pixels, which is
		// reported against zoomLevel.
		int pixels = points * DipsPerInch / PointsPerInch;
		if (pixels < 1) throw new ArgumentOutOfRangeException(nameof(zoomLevel));
		return (uint)pixels;
	}

	private static Vector2<double> GetPointSize(PdfPage page)
		=> new Vector2<double>(page.Size.Width, page.Size.Height) * PointsPerDip;

	private PdfPage GetPage(int pageNumber)
	{
		// Page numbers are 1-based, so valid values run from 1 to PageCount.
		if (pageNumber is < 1 || pageNumber > (int)_document.PageCount)
			throw new ArgumentOutOfRangeException(nameof(pageNumber));

		// PdfDocument.GetPage uses 0-based page indices.
		return _document.GetPage((uint)(pageNumber - 1));
	}

	public enum RenderImageFormat
	{
		PNG,
		JPEG,
	}
}
