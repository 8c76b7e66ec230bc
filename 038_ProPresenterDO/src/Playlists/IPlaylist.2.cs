/*
 * A cue playlist that sits in a tree: named, typed, with a parent link, expansion state and its
 * own UndoStack, and able to be triggered, identified, cloned and dragged. ProtoSerialize and
 * ProtoDeserialize convert to and from the Playlist proto object, the latter using ApplicationData
 * and removeExisting, which defaults to true. Bind links the playlist to a merged playlist node,
 * and BindItems takes a base binder of the same type Bind returns and links the items to a merged
 * tree collection.
 */
using System.ComponentModel;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

using ProPresenter.DO.Cues;
using System;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;

namespace ProPresenter.DO.Playlists;

public interface IPlaylist<T> : ITriggerable, IIdentifiable, INotifyPropertyChanged, ICloneable<IPlaylist<T>>, IDragDropTreeCollection<IPlaylist<T>>
	where T : ProPresenterCue
{
	string Name { get; set; }

	PlaylistType Type { get; }
	IPlaylist<T> PlaylistParent { get; set; }

	bool IsExpanded { get; set; }

	UndoStack UndoStack { get; }

	event Action DataModified;

	Playlist ProtoSerialize();
	void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true);

	IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node);
	IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IMergedTreeCollection items);
}
