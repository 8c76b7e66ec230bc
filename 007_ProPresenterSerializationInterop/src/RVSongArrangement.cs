/*
 * Named, colored song arrangement with its own GUID and an optional list of group GUIDs.
 */
using Pro.Common.Extensions;
using Pro.Serialization.Control;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVSongArrangement
	{
	    public RVSongArrangement()
	    {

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

		[Trait]
		public Guid uuid
		{
			get;
			set;
		}

		/// <summary>
		/// Stores bare GUIDs rather than objects, and is null on a new instance.
		/// </summary>
		[Collection, Optional]
		public List<Guid> groupIDs
		{
			get;
			set;
		}
	}
}
