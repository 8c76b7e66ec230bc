/*
 * Supplies the AudioInput objects that are available, as a sequence.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.Audio
{
	public interface IAudioInputProvider
	{
		IEnumerable<AudioInput> GetAvailableInputs();
	}
}
