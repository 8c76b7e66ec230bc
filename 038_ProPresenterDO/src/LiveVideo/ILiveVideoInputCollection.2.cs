/*
 * Defines an ordered, read-only list of LiveVideoInput that reports changes, joins drag-drop and
 * has its own UndoStack. It can be bound to a merged entity collection of video inputs, with the
 * help of a UI scheduler, entity factories and the audio and video device collections.
 */
using System;
using System.Collections.Generic;
using Pro.ssAPI.Devices;
using Pro.Entity;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Dispatcher;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;

namespace ProPresenter.DO.LiveVideo;

public interface ILiveVideoInputCollection : INotifyEnumerableChanged<LiveVideoInput>, IDragDropCollection<LiveVideoInput>, IReadOnlyList<LiveVideoInput>
{
	/// <summary>
	/// Unlike the list's Count, this property has a setter as well as a getter.
	/// </summary>
	int InputCount
	{
		get; set;
	}
	UndoStack UndoStack
	{
		get;
	}
	event Action CollectionModified;
	/// <summary>
	/// isReversible defaults to true, so the removal can be undone unless the caller passes false.
	/// </summary>
	void RemoveInput(LiveVideoInput input, Boolean isReversible = true);
	/// <summary>
	/// Returns a read-only binder between the LiveVideoInputCollection and the merged collection
	/// passed as right.
	/// </summary>
	IReadOnlyObjectBinder<LiveVideoInputCollection, IMergedCollection<IMergedVideoInput>> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices, IMergedCollection<IMergedVideoInput> right);
}
