/*
 * Holds a text and a color stored in one LoroMap, each as an optional observable property. Both
 * properties are built from, and repointed to, whatever map the label currently holds. Every map
 * swap updates both children before the old map is disposed. Edits in either child come back
 * through OnChildChanged, which notifies the parent sink and emits the field name on
 * WhenFieldChanges.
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
		internal sealed partial class Label : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				var old = _map;
				_map = value;
				// Text is updated before Color. Both are on the new map before the old one is
				// disposed.
				Text_.UpdateMap(_map);
				Color_.UpdateMap(_map);

				// A call with the same map instance leaves it alive, because disposing it would
				// break the children that were just pointed at it.
				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var old = _map;
				_map = value;
				Text_.UpdateMapOnInternalMapUpdate(_map);
				Color_.UpdateMapOnInternalMapUpdate(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void WriteInto(LoroMap value)
			{
				var old = _map;
				_map = value;
				Text_.WriteInto(_map);
				Color_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public Label(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public Label(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				// _map is set before the properties so that LoroMap returns this map when they are
				// built.
				_map = values;
				// The text uses a string property under the key "text".
				Text_ = new OptionalStringObservableProperty("text", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
				// The color is stored under "color" and converted through
				// ColorExtension.Deserialize and Serialize. Both this and the text are optional,
				// so either may be absent in the map.
				Color_ = new OptionalAtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				// Names come from nameof, so the emitted field names are "Text" and "Color".
				Text_.AttachChangeSink(sink: this, name: nameof(Text));
				Color_.AttachChangeSink(sink: this, name: nameof(Color));
			}

			public void Connect(IParent parent)
			{
				Text_.Connect(parent);
				Color_.Connect(parent);
			}

			public void Dispose()
			{
				// The children are disposed before the map they read from, and the change stream
				// is completed last.
				_linkedDisposables.Dispose();
				Text_.Dispose();
				Color_.Dispose();
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				// Each child receives the same path and diff, Text first.
				Text_.OnDiff(path, diff);
				Color_.OnDiff(path, diff);
			}

			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}

			public void ReleaseLinkedDisposables(bool reusable)
			{
				// Only this label's own container is cleared or disposed. The two children are not
				// asked to release anything.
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
				// The parent sink is notified first. A null stream field means nothing is
				// published.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IObservableProperty<string> Text => Text_;
			public IObservableProperty<Color> Color => Color_;
		}
	}
}
