/*
 * Holds a collection of capture presets plus one active preset, raises a single DataModified event
 * for changes in either, and keeps both in step with a merged record-settings entity. The
 * constructor subscribes to the collection before creating the first active preset, and Reset
 * replaces that preset the same way. Bind pairs a child binder for the presets collection with a
 * two-way binder for the active preset. In either direction the presets binder is initialized
 * before the active-preset binder. Serialize writes the active preset, all presets and the active
 * preset's streams.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Common.Dispatcher;
using Pro.Common.Components.Reversibility;
using Pro.Entity;
using static Pro.Entity.IRecording.Types;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Capture;

public class CaptureSettingsDocument : NotifyPropertyChangedBase, ICaptureSettingsDocument
{
	public event Action? DataModified;

	public ICapturePresetCollection Presets { get; }

	public ICapturePreset ActivePreset
	{
		get => _activePreset;
		[MemberNotNull(nameof(_activePreset))]
		set => SetValue(nameof(ActivePreset), ref _activePreset, value, (o, n) =>
		{
			if (o is not null)
				o.DataModified -= OnDataModified;
			n.DataModified += OnDataModified;
			OnDataModified();
		});
	}

	/// <summary>
	/// The same instance is handed to the presets collection in the constructor.
	/// </summary>
	public UndoStack UndoStack { get; } = new();

	private ICapturePreset _activePreset;

	/// <summary>
	///     Generates a binder for the linking this instance and the specified merged entity.
	/// </summary>
	/// <param name="scheduler">The UI scheduler with which to dispatch callbacks.</param>
	/// <param name="entityFactory">The entity factory with which to resolve references.</param>
	/// <param name="mergedEntityFactory">The entity factory with which to resolve references.</param>
	/// <param name="right">The entity to bind to this instance.</param>
	public IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IMergedRecordSettings right)
	{
		var presetsBinder = Presets.Bind(
			scheduler,
			entityFactory,
			mergedEntityFactory,
			right.Presets);

		var resultBinder = new ObjectBinder<ICaptureSettingsDocument, IMergedRecordSettings>(this, right);
		// Holds the binder for an active preset that is bound to the entity on its own; either
		// callback disposes and replaces it.
		IDisposable? activePresetSync = null;

		resultBinder
			.Bind<PropertyChangedEventArgs, Unit>(
				l => l.WhenPropertyChanges("ActivePreset"),
				r => r.ActivePreset.WhenValueChanges
					.Select(p => (p?.Id.WhenValueChanges ?? Observable.Empty<Guid>()).ToUnit().StartWith(Unit.Default))
					.Switch()
					.Merge(r.Presets.WhenCollectionChanges.ToUnit()),
				(l, r) =>
				{
					activePresetSync?.Dispose();
					activePresetSync = null;
					var presetEntity = r.ActivePreset.Value;
					if (presetEntity is null)
					{
						presetEntity = mergedEntityFactory.CreateActivePreset(l.ActivePreset.ID);
						r.ActivePreset.Set(presetEntity);
					}

					// A preset found by reference in Presets already syncs through presetsBinder,
					// so the entity gets only its ID and no streams. A standalone preset instead
					// gets its own binder, which pushes all of its data into the entity.
					if (l.Presets.Any(p => ReferenceEquals(p, l.ActivePreset)))
					{
						presetEntity.Id.Set(l.ActivePreset.ID);
						presetEntity.Streams.Clear();
					}
					else
					{
						var binder = l.ActivePreset.Bind(scheduler, entityFactory, mergedEntityFactory, presetEntity);
						binder.InitializeRightFromLeft();
						activePresetSync = binder;
					}
				},
				(r, l) =>
				{
					activePresetSync?.Dispose();
					activePresetSync = null;
					// Three cases follow. With no entity preset, a correction is staged and a
					// newly created preset pushes its values into it. An entity ID matching a
					// collection preset selects that preset with no extra binder. An unknown ID
					// gets a new preset filled from the entity.
					var presetEntity = r.ActivePreset.Value;
					if (presetEntity is null)
					{
						var rightPreset = l.Presets.Create();
						var rightActivePreset = mergedEntityFactory.CreateActivePreset(l.ActivePreset.ID);

						r.ActivePreset.StageDataModelCorrection(rightActivePreset);

						var activeBinder = rightPreset.Bind(scheduler, entityFactory, mergedEntityFactory, rightActivePreset);
						activeBinder.InitializeRightFromLeft();

						l.ActivePreset = rightPreset;
						activePresetSync = activeBinder;
					}
					else if (l.Presets.FirstOrDefaultBy(p => p.ID == presetEntity.Id.Value) is { } preset)
					{
						l.ActivePreset = preset;
					}
					else
					{
						var rightPreset = l.Presets.Create();
						var leftActivePreset = rightPreset.Bind(scheduler, entityFactory, mergedEntityFactory, presetEntity);
						leftActivePreset.InitializeLeftFromRight();

						l.ActivePreset = rightPreset;
						activePresetSync = leftActivePreset;
					}
				})
			.DoBeforeInitializeLeftFromRight(presetsBinder.InitializeLeftFromRight)
			.DoBeforeInitializeRightFromLeft(presetsBinder.InitializeRightFromLeft)
			.RegisterChildDisposable(() => [presetsBinder, activePresetSync]);

		return resultBinder;
	}

	public CaptureSettingsDocument(IStreamFactory streamFactory)
	{
		Presets = new CapturePresetCollection(new CapturePresetFactory(streamFactory))
		{
			UndoStack = UndoStack,
		};

		Presets.DataModified += OnDataModified;
		ActivePreset = Presets.Create();
	}

	private void OnDataModified()
	{
		DataModified?.Invoke();
	}

	public SettingsDocument Serialize()
	{
		var doc = new SettingsDocument
		{
			ActivePreset = ActivePreset.Serialize(),
		};

		// NonNull drops any preset that serialized to null.
		doc.Presets.AddRange(Presets.Serialize().NonNull());
		// Only the active preset's streams are written at document level.
		doc.Streams.AddRange(ActivePreset.Streams.Serialize().NonNull());

		return doc;
	}

	public void Reset()
	{
		// Unsubscribing keeps Clear and Create from raising DataModified through the collection;
		// the ActivePreset setter still raises it once.
		Presets.DataModified -= OnDataModified;
		Presets.Clear();
		ActivePreset = Presets.Create();
		Presets.DataModified += OnDataModified;
	}
}
