/*
 * Cue that holds a float duration and a flag for looping back to the beginning.
 */
using Pro.Serialization.Control;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVSlideTimerCue : RVCue
	{
		[Trait]
		public bool loopToBeginning
		{
			get;
			set;
		}

		[Trait]
		public float duration
		{
			get;
			set;
		}
	}
}
