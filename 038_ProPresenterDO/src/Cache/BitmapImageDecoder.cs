namespace ProPresenter.DO.Cache;

using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Animation;
using Pro.Common.Nullability;
using Pro.Imaging;

/// <summary>
/// Decodes an image from raw pixel data.
/// </summary>
public class BitmapImageDecoder(IImageDecoder imageDecoder) : IBitmapImageDecoder {

	/// <summary>
	/// The DPI of the image being generated.
	/// </summary>
	private const int DPI = 96;

	/// <inheritdoc/>
	public BitmapSource DecodeImage(byte[] data) {
		// The decoder hands pixels to the callback rather than returning them, so the result is
		// captured here. If the callback never runs, image stays null and the null check below
		// throws.
		BitmapSource? image = null;
		imageDecoder
			.DecodeImage(
				data,
				(a, width, height, pixelFormat) =>
					image = Decode(data: a, width: width, height: height, pixelFormat: pixelFormat)
			);
		image.ThrowWhenNull(nameof(image));
		return image;
	}

	/// <inheritdoc/>
	public BitmapSource DecodeAnimationFrame(byte[] data, int frameIndex) {
		// The same capture pattern applies to a single frame; no callback means the null check
		// below throws.
		BitmapSource? image = null;
		imageDecoder
			.DecodeAnimationFrame(
				data,
				frameIndex,
				(a, width, height, pixelFormat) =>
					image = Decode(data: a, width: width, height: height, pixelFormat: pixelFormat)
			);
		image.ThrowWhenNull(nameof(image));
		return image;
	}

	/// <inheritdoc/>
	public IReadOnlyList<IAnimationFrame> DecodeAnimation(byte[] data) {
		// Frames are appended in the order the decoder reports them, so list order is playback
		// order. If the decoder reports no frames, the list is returned empty.
		List<IAnimationFrame> frames = new();
		imageDecoder
			.DecodeAnimation(
				data,
				(a, width, height, pixelFormat, duration) => {
					// Each frame is decoded and frozen inside the callback, while the native
					// pointer is still being passed in.
					frames.Add(
						new AnimationFrame(
							Decode(data: a, width: width, height: height, pixelFormat: pixelFormat),
							TimeSpan.FromMilliseconds(duration)
						)
					);
				}
			);
		return frames;
	}

	/// <summary>
	/// Decode the bitmap data into a <see cref="BitmapSource"/>.
	/// </summary>
	/// <param name="data">The raw image data to decode.</param>
	/// <param name="width">The width of the image.</param>
	/// <param name="height">The height of the image.</param>
	/// <param name="pixelFormat">The pixel format of the image.</param>
	/// <returns>A new <see cref="BitmapSource"/> containing the decoded image.</returns>
	private static BitmapSource Decode(
		nint data,
		int width,
		int height,
		Pro.Imaging.PixelFormat pixelFormat
	) {
		// Stride is always width * 4 bytes per row, matching the only supported format, BGRA. For
		// example, a 100x50 image has a stride of 400 and a buffer of 20000 bytes.
		var image = BitmapSource.Create(
			pixelWidth: width,
			pixelHeight: height,
			dpiX: DPI,
			dpiY: DPI,
			pixelFormat: Convert(format: pixelFormat),
			palette: null,
			buffer: data,
			bufferSize: GetDataLength(format: pixelFormat, width: width, height: height),
			stride: width * 4
		);
		// Freezing makes the bitmap read-only and usable from threads other than the one that
		// decoded it.
		image.Freeze();
		return image;
	}

	/// <summary>
	/// Convert from our supported pixel formats to Microsoft's PixelFormat class.
	/// </summary>
	/// <param name="format">The pixel format of the image data.</param>
	/// <returns>A new PixelFormat enum corresponding to the pixel format.</returns>
	/// <exception cref="ArgumentOutOfRangeException">Raised when the pixel format is not supported.</exception>
	private static System.Windows.Media.PixelFormat Convert(Pro.Imaging.PixelFormat format) {
		System.Windows.Media.PixelFormat pixelFormat;
		// Only BGRA is supported; any other format throws.
		if (format == Pro.Imaging.PixelFormat.BGRA) {
			pixelFormat = PixelFormats.Bgra32;
		} else {
			throw new ArgumentOutOfRangeException(
				paramName: nameof(format),
				actualValue: format,
				message: $"{format} is not a supported pixel format"
			);
		}

		return pixelFormat;
	}

	/// <summary>
	/// Calculates the expected length of the decoded data.
	/// </summary>
	/// <param name="format">The pixel format of the image data.</param>
	/// <param name="width">The width of the image data.</param>
	/// <param name="height">The height of the image data.</param>
	/// <returns>The expected length of the decoded data.</returns>
	/// <exception cref="ArgumentOutOfRangeException">Raised when the pixel format is not supported.</exception>
	private static int GetDataLength(Pro.Imaging.PixelFormat format, int width, int height) {
		int length;
		if (format == Pro.Imaging.PixelFormat.BGRA) {
			// Four bytes per BGRA pixel; the product is computed in int, so very large images can
			// overflow.
			length = width * height * 4;
		} else {
			throw new ArgumentOutOfRangeException(
				paramName: nameof(format),
				actualValue: format,
				message: $"{format} is not a supported pixel format"
			);
		}

		return length;
	}

	/// <summary>An animation frame with it's duration.</summary>
	/// <param name="Image">The image.</param>
	/// <param name="Duration">The duration.</param>
	private sealed record AnimationFrame(BitmapSource Image, TimeSpan Duration) : IAnimationFrame;
}
