/*
 * Contract for playlist entries: a settable GUID plus a read-only kind telling nodes from cues.
 */
using System;

namespace ProPresenter.SerializationInterop.RVData
{
	public interface IPlaylistChild
	{
		Guid UUID
		{
			get;
			set;
		}

		PlaylistChildType ChildType
		{
			get;
		}
	}
}
