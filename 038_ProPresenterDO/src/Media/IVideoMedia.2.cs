/*
 * Marks media that has video properties.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media;

public interface IVideoMedia
{
	VideoProperties Video
	{
		get;
	}
}
