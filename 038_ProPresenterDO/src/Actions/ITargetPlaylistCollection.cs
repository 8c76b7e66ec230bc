/*
 * Looks up a playlist by id and name as a nullable pair, and signals collection changes.
 */
using Pro.Common.Components;
using System;

namespace ProPresenter.DO.Actions
{
	public interface ITargetPlaylistCollection
	{
		event Action CollectionModified;
		(Guid ID, string Name)? GetPlaylist(Guid id, string name);
	}
}
