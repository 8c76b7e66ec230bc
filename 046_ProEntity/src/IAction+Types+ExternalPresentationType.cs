/*
 * Wraps one LoroMap that stores a single url value and exposes it as an observable property. The
 * backing map can be swapped three ways (UpdateMap, UpdateMapOnInternalMapUpdate, WriteInto). Each
 * one repoints the property before disposing the replaced map. The property reports edits through
 * OnChildChanged, which notifies the attached parent sink and the WhenFieldChanges stream. Dispose
 * releases linked disposables, the property and the map, and then completes that stream.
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
		internal sealed partial class ExternalPresentationType : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				// The child is moved to the new map before the old map is disposed, so it never
				// points at a disposed map. Passing the map that is already held skips the
				// dispose, which would otherwise destroy the live map.
				var old = _map;
				_map = value;
				Url_.UpdateMap(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var old = _map;
				_map = value;
				Url_.UpdateMapOnInternalMapUpdate(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void WriteInto(LoroMap value)
			{
				var old = _map;
				_map = value;
				Url_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public ExternalPresentationType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public ExternalPresentationType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				// This must run before the property is built, because LoroMap reads this field.
				_map = values;
				// The url is stored as one atomic value under the key "url". It is converted
				// through UrlExtension.Deserialize and Serialize.
				Url_ = new AtomicObservableProperty<Url>("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				// The sink name is nameof(Url), so change reports for this field carry the public
				// property name.
				Url_.AttachChangeSink(sink: this, name: nameof(Url));
			}

			public void Connect(IParent parent)
			{
				Url_.Connect(parent);
			}

			public void Dispose()
			{
				// Linked disposables go first, then the property, then the map it reads from.
				_linkedDisposables.Dispose();
				Url_.Dispose();
				LoroMap.Dispose();
				// Completing the stream last lets listeners see it end only after everything it
				// reported on is torn down.
				FieldChanges.Complete(ref __fieldChanges);
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				Url_.OnDiff(path, diff);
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
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IObservableProperty<Url> Url => Url_;
		}
	}
}
