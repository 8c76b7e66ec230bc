/*
 * Marks media that exposes AudioProperties through its Audio property.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media
{
	public interface IAudioMedia
	{
		AudioProperties Audio { get; }
	}
}
