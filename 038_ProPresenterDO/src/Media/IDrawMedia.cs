/*
 * Marks drawable media: it has DrawingProperties and reports support for scale-and-blur and for
 * custom scale.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media
{
	public interface IDrawMedia {

		DrawingProperties Drawing { get; }
		bool SupportsScaleAndBlur { get; }
		bool SupportsCustomScale { get; }

	}
}
