/*
 * Timeline settings: an offset, a duration, a loop flag, a selected media track index, and
 * optional lists of cues and media tracks.
 */
using Pro.Serialization.Control;
using System.Collections.Generic;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVTimeline
	{
	    public RVTimeline()
	    {

	    }

		[Trait]
		public float timeOffset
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

		/// <summary>
		/// An sbyte, so only values from -128 to 127 fit.
		/// </summary>
		[Trait]
		public sbyte selectedMediaTrackIndex
		{
			get;
			set;
		}

		[Trait]
		public bool loop
		{
			get;
			set;
		}

		/// <summary>
		/// KnownTypes names RVTimelineCue and RVMediaCue alongside the declared RVCue element type.
		/// </summary>
		[Collection, KnownTypes(typeof(RVTimelineCue), typeof(RVMediaCue)), Optional]
		public List<RVCue> timeCues
		{
			get;
			set;
		}

		[Collection, Optional]
		public List<NSURL> mediaTracks
		{
			get;
			set;
		}
	}
}
