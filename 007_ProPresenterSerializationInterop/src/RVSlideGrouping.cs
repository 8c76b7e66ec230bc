/*
 * Named, colored group of slides with its own GUID; every member is a plain property tagged for
 * serialization.
 */
using Pro.Common.Extensions;
using Pro.Serialization.Control;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVSlideGrouping
	{
	    public RVSlideGrouping()
	    {

	    }

		[Trait]
		public Guid uuid
		{
			get;
			set;
		}

		[Trait]
		public Color color
		{
			get;
			set;
		}

		[Trait]
		public string name
		{
			get;
			set;
		}

		/// <summary>
		/// Has no initializer, so it is null on a new instance until a list is assigned.
		/// </summary>
		[Collection]
		public List<RVDisplaySlide> slides
		{
			get;
			set;
		}
	}
}
