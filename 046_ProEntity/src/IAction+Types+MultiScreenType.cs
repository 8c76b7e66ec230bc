/*
 * Wraps a LoroMap holding one complex "identification" value of type ICollectionElementType. The
 * map can be swapped through UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto, and each
 * repoints the property before disposing the replaced map. Diffs and the parent connection go
 * straight to the property, and releasing linked disposables cascades into it. The property
 * reports its changes to this object under the name "Identification".
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
	public partial class Types
	{
		internal sealed partial class MultiScreenType : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				var old = _map;
				// The property moves to the new map first. The old map is disposed afterwards,
				// unless the same instance was passed in.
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
				var old = _map;
				_map = value;
				// The property writes itself into the new map before the old one is released.
				Identification_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public MultiScreenType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public MultiScreenType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				// Must precede the property, which is built from LoroMap and so reads this field.
				_map = values;
				Identification_ = new ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				// The name comes from nameof, so reports read "Identification".
				Identification_.AttachChangeSink(sink: this, name: nameof(Identification));
			}

			public void Connect(IParent parent)
			{
				Identification_.Connect(parent);
			}

			public void Dispose()
			{
				// Linked disposables first, then the property, then the map, then the change
				// stream.
				_linkedDisposables.Dispose();
				Identification_.Dispose();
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
				if (reusable)
				{
					// When reusable, this object's container is cleared. Otherwise it is disposed.
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}

				// The property gets the same flag, so it matches this object's choice.
				Identification_.ReleaseLinkedDisposables(reusable: reusable);
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				// Stores the parent sink and the name under which this object reports to it.
				__changeSink.Attach(sink, name);
			}
		}
	}
}
