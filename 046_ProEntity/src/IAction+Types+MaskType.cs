/*
 * Stores a single complex "identification" value of type ICollectionElementType in a LoroMap and
 * exposes it as an observable property. Each of the three map-swap methods moves the property to
 * the new map before disposing the old one, unless the same instance is passed. Releasing linked
 * disposables also reaches the property, and child changes are relayed to a parent sink and a
 * field-name stream.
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
		internal sealed partial class MaskType : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				var old = _map;
				// The map field is set before the child is repointed, so LoroMap already returns
				// the new map when the child runs.
				_map = value;
				Identification_.UpdateMap(_map);

				// Skipping the dispose for a same-reference call keeps the map in use intact.
				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var old = _map;
				_map = value;
				Identification_.UpdateMapOnInternalMapUpdate(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void WriteInto(LoroMap value)
			{
				var old = _map;
				_map = value;
				Identification_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public MaskType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public MaskType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				_map = values;
				// Bound to the key "identification" in the current map.
				Identification_ = new ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				// Change reports carry the name "Identification".
				Identification_.AttachChangeSink(sink: this, name: nameof(Identification));
			}

			public void Connect(IParent parent)
			{
				Identification_.Connect(parent);
			}

			public void Dispose()
			{
				// Order: linked disposables, then the property, then the map, and finally the
				// change stream.
				_linkedDisposables.Dispose();
				Identification_.Dispose();
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				// Diffs are forwarded unchanged to the single property.
				Identification_.OnDiff(path, diff);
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

				// The property receives the same reusable flag after this object's own container
				// is handled.
				Identification_.ReleaseLinkedDisposables(reusable: reusable);
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				// The parent sink is notified before the stream. A null stream field means the
				// name is not published.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			/// <summary>
			/// Collapses field names to Unit.
			/// </summary>
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
		}
	}
}
