/*
 * Marks media that exposes LiveVideoProperties through its LiveVideo property.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media
{
	public interface ILiveVideoMedia
	{
		LiveVideoProperties LiveVideo { get; }
	}
}
