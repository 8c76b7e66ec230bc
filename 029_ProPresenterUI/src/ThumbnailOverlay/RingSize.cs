/*
 * Small or large size of a thumbnail overlay ring.
 */
namespace ProPresenter.UI.ThumbnailOverlay;

public enum RingSize
{
	Small,
	Large
}
