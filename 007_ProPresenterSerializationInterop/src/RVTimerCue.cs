/*
 * Cue that refers to a timer by GUID only.
 */
using Pro.Serialization.Control;
using System;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVTimerCue : RVCue
	{
		[Trait]
		public Guid timerUUID
		{
			get;
			set;
		}
	}
}
