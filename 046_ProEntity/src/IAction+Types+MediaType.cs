/*
 * Models a media action holding five members in one LoroMap: an optional transition, a required
 * media element, a layer-type enum, a keyed collection of playback markers, and an optional union
 * selecting a media-type variant. Every map swap walks all five members in the same fixed order
 * and then disposes the replaced map. Diffs, parent connection and disposal fan out over all five
 * members. Releasing linked disposables cascades to four of them. Each member reports changes back
 * through OnChildChanged to the parent sink and WhenFieldChanges.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
	public partial class Types
	{
		internal sealed partial class MediaType : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				var old = _map;
				_map = value;
				// The five members are repointed in declaration order, and the old map is disposed
				// only after all of them have moved.
				Transition_.UpdateMap(_map);
				Element_.UpdateMap(_map);
				LayerType_.UpdateMap(_map);
				Markers_.UpdateMap(_map);
				_MediaType_.UpdateMap(_map);

				// A call with the current map leaves it alive, because all five members now
				// reference it.
				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var old = _map;
				_map = value;
				Transition_.UpdateMapOnInternalMapUpdate(_map);
				Element_.UpdateMapOnInternalMapUpdate(_map);
				LayerType_.UpdateMapOnInternalMapUpdate(_map);
				Markers_.UpdateMapOnInternalMapUpdate(_map);
				_MediaType_.UpdateMapOnInternalMapUpdate(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void WriteInto(LoroMap value)
			{
				var old = _map;
				_map = value;
				// Each member writes its state into the new map in the same order.
				Transition_.WriteInto(_map);
				Element_.WriteInto(_map);
				LayerType_.WriteInto(_map);
				Markers_.WriteInto(_map);
				_MediaType_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public MediaType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public MediaType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				// Assigned before any member is built, because each member is given LoroMap, which
				// reads this field.
				_map = values;
				// The transition is optional and the element is required. Both are complex
				// properties created through the values factory.
				Transition_ = new OptionalComplexObservableProperty<ITransition>("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				Element_ = new ComplexObservableProperty<IMedia>("element", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				// The layer type is stored under "layer_type" as an enum.
				LayerType_ = new EnumObservableProperty<IAction.Types.LayerType>("layer_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
				// Unlike the properties, the collection takes the map before its key "markers".
				Markers_ = new MapCollection<IAction.Types.IMediaType.Types.IPlaybackMarker>(LoroMap, "markers", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				// Stored under the key "MediaType". The union is built through a MediaTypeFactory
				// that shares the same values factory and scheduler.
				_MediaType_ = new OptionalUnionObservableProperty<IAction.Types.IMediaType.Types.IMediaType>("MediaType", LoroMap, new IAction.Types.IMediaType.Types.MediaTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				Transition_.AttachChangeSink(sink: this, name: nameof(Transition));
				Element_.AttachChangeSink(sink: this, name: nameof(Element));
				LayerType_.AttachChangeSink(sink: this, name: nameof(LayerType));
				Markers_.AttachChangeSink(sink: this, name: nameof(Markers));
				// nameof(_MediaType) makes this member report the name "_MediaType", with its
				// leading underscore.
				_MediaType_.AttachChangeSink(sink: this, name: nameof(_MediaType));
			}

			public void Connect(IParent parent)
			{
				Transition_.Connect(parent);
				Element_.Connect(parent);
				LayerType_.Connect(parent);
				Markers_.Connect(parent);
				_MediaType_.Connect(parent);
			}

			public void Dispose()
			{
				// Linked disposables, then all five members, then the map, and last the change
				// stream.
				_linkedDisposables.Dispose();
				Transition_.Dispose();
				Element_.Dispose();
				LayerType_.Dispose();
				Markers_.Dispose();
				_MediaType_.Dispose();
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				// Every member receives the same path and diff, in declaration order.
				Transition_.OnDiff(path, diff);
				Element_.OnDiff(path, diff);
				LayerType_.OnDiff(path, diff);
				Markers_.OnDiff(path, diff);
				_MediaType_.OnDiff(path, diff);
			}

			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}

			public void ReleaseLinkedDisposables(bool reusable)
			{
				if (reusable)
				{
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}

				// After this object's own container is handled, the flag is passed to the
				// transition, element, markers and union. LayerType_ is not visited.
				Transition_.ReleaseLinkedDisposables(reusable: reusable);
				Element_.ReleaseLinkedDisposables(reusable: reusable);
				Markers_.ReleaseLinkedDisposables(reusable: reusable);
				_MediaType_.ReleaseLinkedDisposables(reusable: reusable);
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				// The parent sink is notified first. A null stream field means no name is
				// published.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IComplexObservableProperty<ITransition> Transition => Transition_;
			public IComplexObservableProperty<IMedia> Element => Element_;
			public IObservableProperty<IAction.Types.LayerType> LayerType => LayerType_;
			public IComplexCollection<IAction.Types.IMediaType.Types.IPlaybackMarker> Markers => Markers_;
			public IComplexObservableProperty<IAction.Types.IMediaType.Types.IMediaType> _MediaType => _MediaType_;
		}
	}
}
