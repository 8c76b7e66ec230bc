/*
 * Marks media that exposes VideoProperties through its Video property.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media
{
	public interface IVideoMedia
	{
		VideoProperties Video { get; }
	}
}
