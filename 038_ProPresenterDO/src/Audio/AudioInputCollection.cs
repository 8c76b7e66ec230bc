// System
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
// Pro
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.DO.Audio;
using Pro.DO.Utility;
using Pro.Localization.Services;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.Audio
{
	/// <summary>
	/// Keeps an observable list of AudioInput objects in step with a merged entity collection
	/// through Bind. Every insert, remove or move renumbers the inputs and raises
	/// CollectionModified. Local adds and removes are recorded on UndoStack.
	/// </summary>
	public class AudioInputCollection : ImmutableObservableCollection<AudioInput>, IAudioInputCollection
	{
		#region Fields

		private readonly IAudioSetup _audioSetup;
		private readonly IAudioMapRecallService<DeviceChannel, Bus> _audioMapRecallService;
		private readonly ILocalization _localization;
		private readonly Analytics.Events.TrackedEvents.IAudioSettingsAnalyticsEventPublisher _analyticsEventPublisher;
		/// <summary>
		/// The device collections are set only by Bind. Until then they stay null, and AttachInput
		/// skips device synchronisation.
		/// </summary>
		private IAudioInputDeviceCollection _audioDevices;
		private IVideoInputDeviceCollection _videoDevices;

		#endregion Fields

		// Instantiate a binder.
		public IReadOnlyObjectBinder<AudioInputCollection, IMergedCollection<IMergedAudioInput>> Bind
		(
			IUiScheduler scheduler,
			IEntityFactory entityFactory,
			IMergedEntityFactory mergedEntityFactory,
			IAudioInputDeviceCollection audioDevices,
			IVideoInputDeviceCollection videoDevices,
			IMergedCollection<IMergedAudioInput> right
		)
		{
			// The devices are stored before the binder is built, so AttachInput can synchronise
			// inputs with physical devices once the binding starts inserting them.
			_audioDevices = audioDevices;
			_videoDevices = videoDevices;

			var b = new ObjectBinder<AudioInputCollection, IMergedCollection<IMergedAudioInput>>(this, right);

			// Local inputs and entities are matched by input ID against entity Uuid. Inserts and
			// removals that come from the entity side pass isReversible false, so remote syncing
			// never adds entries to the local undo stack.
			var inputs = new KeyedListBinding<AudioInput, IMergedAudioInput>
			(
				input => input.ID,
				entity => entity.Uuid.Value,
				(input, entity) => input.Bind(scheduler, entityFactory, audioDevices, videoDevices, entity),
				input => mergedEntityFactory.Create<IMergedAudioInput>(input.ID),
				_ => new AudioInput(_audioSetup.Buses, _audioMapRecallService, _localization, _analyticsEventPublisher),
				(input, index) => InsertInput(input, index, false),
				Collection.Move,
				input => RemoveInput(input, false)
			);
			// Write pushes local collection changes to the entity side, and Apply pulls entity
			// changes into Collection, both on the UI scheduler. The keyed binding is registered
			// as a child disposable, so it is disposed together with the binding.
			b.Bind
			(
				l => l.Collection.WhenCollectionChangeArgs(),
				r => r.WhenCollectionChanges,
				(l, change, r) => inputs.Write(l.Collection, change, r),
				(r, l) => inputs.Apply(r, l.Collection),
				scheduler: scheduler.Scheduler,
				key: "",
				debugEnabled: true
			).RegisterChildDisposable(() => inputs);

			return b;
		}

		public event Action? CollectionModified;

		#region Properties

		public UndoStack UndoStack { get; } = new();

		#endregion Properties

		#region Constructors

		public AudioInputCollection
		(
			IAudioSetup audioSetup,
			IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService,
			ILocalization localization,
			Analytics.Events.TrackedEvents.IAudioSettingsAnalyticsEventPublisher analyticsEventPublisher
		)
		{
			_audioSetup = audioSetup;
			_audioMapRecallService = audioMapRecallService;
			_localization = localization;
			_analyticsEventPublisher = analyticsEventPublisher;
			// Handling its own CollectionChanged means any structural change, including moves,
			// renumbers the inputs and notifies listeners.
			CollectionChanged += (s, e) => OnCollectionModified();
		}

		#endregion Constructors

		private void OnCollectionModified()
		{
			UpdateIndices();
			CollectionModified?.Invoke();
		}

		/// <summary>
		/// Indices are 1-based in collection order. For example, inputs A, B and C get 1, 2 and 3;
		/// after A is removed, B and C become 1 and 2.
		/// </summary>
		private void UpdateIndices()
		{
			int index = 1;
			foreach (var input in Collection)
			{
				input.Index = index++;
			}
		}

		public AudioInput AddInput()
		{
			var input = new AudioInput(_audioSetup.Buses, _audioMapRecallService, _localization, _analyticsEventPublisher);
			AddInput(input);
			return input;
		}
		private void AddInput(AudioInput input) => InsertInput(input, Count);
		/// <summary>
		/// When isReversible is false, undoStack is null. No transaction opens (a using on null is
		/// allowed), and InsertTo receives a null stack.
		/// </summary>
		private void InsertInput(AudioInput input, int index, bool isReversible = true)
		{
			var undoStack = isReversible
				? UndoStack
				: null;
			using (undoStack?.Transaction(UndoActionTypes.AddAudioInput.ToAction(), isReversible: true))
				Collection.InsertTo([input], index, undoStack, AttachInput, DetachInput);
		}
		public void RemoveInput(AudioInput input, bool isReversible = true)
		{
			var undoStack = isReversible
				? UndoStack
				: null;
			using (undoStack?.Transaction(UndoActionTypes.RemoveAudioInput.ToAction(), isReversible: true))
				Collection.RemoveItems([input], undoStack, AttachInput, DetachInput);
		}


		/// <summary>
		/// This is the attach callback handed to InsertTo and RemoveItems. Device synchronisation
		/// runs only when the source has a device and Bind has supplied both device collections,
		/// but Reattach always runs. Subscribing to DataModified makes edits inside an input also
		/// renumber the list and raise CollectionModified.
		/// </summary>
		private void AttachInput(int index, AudioInput input)
		{
			if (input.Source.HasDevice && _audioDevices is not null && _videoDevices is not null)
			{
				input.Source.SynchronizeWithPhysicalDevice(_audioDevices, _videoDevices);
			}
			input.Source.Reattach();

			input.UndoStack = UndoStack;
			input.DataModified += OnCollectionModified;
			Collection.Insert(index, input);
		}
		/// <summary>
		/// The handler is unsubscribed before removal, so the removed input stops triggering
		/// renumbering. Its source is disposed last.
		/// </summary>
		private void DetachInput(AudioInput input)
		{
			input.DataModified -= OnCollectionModified;
			Collection.Remove(input);
			input.Source.Dispose();
		}

		/// <summary>
		/// Drag and drop between collections is rejected; reordering goes only through MoveTo.
		/// </summary>
		void IDragDropCollection<AudioInput>.DraggedFrom(IEnumerable<AudioInput> items) => throw new NotSupportedException();
		void IDragDropCollection<AudioInput>.DroppedInto(IEnumerable<AudioInput> items, int index, bool isCopy) => throw new NotSupportedException();

		public void MoveTo(IEnumerable<AudioInput> items, int index)
		{
			// The original position is taken before the move, from the first item only, and is -1
			// when items is empty. If that position lies after the target, it is incremented. For
			// example, moving from 4 to 1 stores 5 for undo.
			var firstItem = items.FirstOrDefault();
			var origIndex = firstItem is null
				? -1
				: Collection.IndexOf(firstItem);
			if (origIndex > index)
				origIndex++;

			Collection.MoveTo(items, index);
			// The undo entry is committed after the move has already happened. Its undo and redo
			// closures reuse the captured items and indices.
			UndoStack.Commit
			(
				UndoActionTypes.MoveAudioInput.ToAction(),
				undo: () => (this as IDragDropCollection<AudioInput>).MoveTo(items, origIndex),
				redo: () => (this as IDragDropCollection<AudioInput>).MoveTo(items, index)
			);
		}
	}
}
