/*
 * Marks media that has audio properties.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media;

public interface IAudioMedia
{
	AudioProperties Audio { get; }
}
