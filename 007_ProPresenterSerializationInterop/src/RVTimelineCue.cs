/*
 * Cue tied to a slide through an object GUID and a slide index.
 */
using Pro.Serialization.Control;
using System;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVTimelineCue : RVCue
	{
		[Trait]
		public Guid representedObjectUUID
		{
			get;
			set;
		}

		[Trait]
		public int slideIndex
		{
			get;
			set;
		}
	}
}
