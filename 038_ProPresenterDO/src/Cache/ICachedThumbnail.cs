/*
 * Contract for a cached thumbnail that can load a bitmap or return null.
 */
namespace ProPresenter.DO.Cache;

public interface ICachedThumbnail
{
	System.Windows.Media.Imaging.BitmapSource? Load();
}
