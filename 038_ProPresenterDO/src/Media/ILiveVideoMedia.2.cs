/*
 * Marks media that has live video properties.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media;

public interface ILiveVideoMedia
{
	LiveVideoProperties LiveVideo { get; }
}
