/*
 * Declares an ordered, observable list of LiveVideoInput items with drag-drop, an undo stack and a
 * CollectionModified event. InputCount is settable, AddInput returns the new input, and
 * RemoveInput defaults isReversible to true. Bind links the collection to a merged collection of
 * IMergedVideoInput. It needs a UI scheduler, both entity factories, and the audio and video input
 * device collections, and it returns a read-only binder.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Media;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Factory;
using Pro.ssAPI.Devices;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;

namespace ProPresenter.DO.LiveVideo
{
	public interface ILiveVideoInputCollection : INotifyEnumerableChanged<LiveVideoInput>, IDragDropCollection<LiveVideoInput>, IReadOnlyList<LiveVideoInput>
	{
		/// <summary>
		/// Number of Viewpoint slides. We don't actual store slides, we just report how many there should
		/// be.
		/// </summary>
		int InputCount { get; set; }
		UndoStack UndoStack { get; }

		event Action CollectionModified;

		LiveVideoInput AddInput();
		void RemoveInput(LiveVideoInput input, bool isReversible = true);
		IReadOnlyObjectBinder<LiveVideoInputCollection, IMergedCollection<IMergedVideoInput>> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices, IMergedCollection<IMergedVideoInput> right);
	}
}
