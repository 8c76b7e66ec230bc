/*
 * Cue that names a prop by GUID, with an optional transition that stays null unless it is set.
 */
using Pro.Serialization.Control;
using System;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVPropCue : RVCue
	{
		[Trait]
		public Guid propUUID
		{
			get;
			set;
		}

		[Optional]
		[Child]
		public RVTransition selectedTransition
		{
			get;
			set;
		}
	}
}
