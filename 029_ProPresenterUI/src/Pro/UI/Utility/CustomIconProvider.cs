/*
 * Scales an image file to a 64 by 64 bitmap and returns it as a BitmapSource; any exception yields
 * false with a null icon.
 */
namespace Pro.UI.Utility;

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using ProPresenter.UI.Utility;
using Pro.Common.Utility;

public class CustomIconProvider : ICustomIconProvider
{
	public bool TryGetIcon(out BitmapSource icon, string selectedFile)
	{
		try
		{
			using var imgStream = new FileStream(selectedFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			using var image = Image.FromStream(imgStream);

			using var bitmap = new Bitmap(image, new(64, 64));
			using var imageStream = new MemoryStream();
			// Re-encodes in the loaded file's own format, taken from its RawFormat Guid.
			bitmap.Save(imageStream, new ImageFormat(image.RawFormat.Guid));

			icon = ImageHelper.ToBitmapSource(imageStream.ToArray());
			return true;
		}
		catch (Exception)
		{
			icon = null;
			return false;
		}
	}
}
