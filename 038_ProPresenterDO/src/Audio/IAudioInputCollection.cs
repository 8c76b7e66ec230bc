/*
 * Declares the observable, drag-and-drop collection of AudioInput objects, with its own UndoStack
 * and a CollectionModified event. Bind ties it to a merged IMergedAudioInput collection on a UI
 * scheduler. It uses the entity factories and the audio and video device collections for this, and
 * returns a read-only binder.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.ssAPI.Devices;
using System;

namespace ProPresenter.DO.Audio
{
	public interface IAudioInputCollection :
		INotifyEnumerableChanged<AudioInput>,
		IDragDropCollection<AudioInput>
	{
		UndoStack UndoStack { get; }

		event Action? CollectionModified;

		AudioInput AddInput();
		IReadOnlyObjectBinder<AudioInputCollection, IMergedCollection<IMergedAudioInput>> Bind(
			Pro.Common.Dispatcher.IUiScheduler scheduler,
			IEntityFactory entityFactory,
			IMergedEntityFactory mergedEntityFactory,
			IAudioInputDeviceCollection audioDevices,
			IVideoInputDeviceCollection videoDevices,
			IMergedCollection<IMergedAudioInput> right);
		/// <summary>
		/// isReversible is true unless the caller passes false.
		/// </summary>
		void RemoveInput(AudioInput input, bool isReversible = true);
	}
}
