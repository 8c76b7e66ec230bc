/*
 * Turns raw image bytes into WPF BitmapSource objects: a whole image, one frame by index, or every
 * animation frame. Each result may be null.
 */
using Pro.Common.Animation;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Cache
{
	public interface IBitmapImageDecoder
	{
		BitmapSource? DecodeImage(byte[] data);
		BitmapSource? DecodeAnimationFrame(byte[] data, int frameIndex);
		IReadOnlyList<IAnimationFrame>? DecodeAnimation(byte[] data);
	}
}
