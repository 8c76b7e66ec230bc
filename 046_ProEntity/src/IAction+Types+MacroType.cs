/*
 * Wraps a LoroMap holding one complex "identification" value of type ICollectionElementType. Map
 * swaps repoint that property and then dispose the replaced map. Releasing linked disposables
 * cascades into the property, so nested objects release theirs too. Child changes reach the parent
 * sink and WhenFieldChanges through OnChildChanged.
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
		internal sealed partial class MacroType : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				var old = _map;
				// The property is repointed before the old map is disposed. Passing the current
				// map again leaves it alive.
				_map = value;
				Identification_.UpdateMap(_map);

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
				// The same swap order holds when the current state is written into a new map.
				var old = _map;
				_map = value;
				Identification_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public MacroType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public MacroType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				// Assigned before the property is built, because the property reads LoroMap, which
				// returns this field.
				_map = values;
				// The complex property takes the values factory as well as the scheduler, along
				// with the error reporter and parent.
				Identification_ = new ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				// Reports from the property are tagged "Identification".
				Identification_.AttachChangeSink(sink: this, name: nameof(Identification));
			}

			public void Connect(IParent parent)
			{
				Identification_.Connect(parent);
			}

			public void Dispose()
			{
				_linkedDisposables.Dispose();
				Identification_.Dispose();
				// The map is disposed only after the property that reads it.
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				Identification_.OnDiff(path, diff);
			}

			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}

			public void ReleaseLinkedDisposables(bool reusable)
			{
				// Own entries are handled first: cleared when reusable, disposed otherwise.
				if (reusable)
				{
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}

				// The same reusable flag is passed down, so the whole subtree either stays usable
				// or is fully disposed.
				Identification_.ReleaseLinkedDisposables(reusable: reusable);
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				// Volatile.Read picks up a stream created on another thread. If none exists, the
				// name is dropped.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
		}
	}
}
