/*
 * Cue that points to a stage display layout by its GUID and holds nothing else.
 */
using Pro.Common.Extensions;
using Pro.Serialization.Control;
using System;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVStageDisplayCue : RVCue
	{
	    public RVStageDisplayCue()
	    {

	    }

		[Trait]
		public Guid layoutUUID
		{
			get;
			set;
		}
	}
}
