/*
 * Holds a slide's notes as a set of observable properties over one LoroMap: optional RTF bytes
 * under "rtf_data" and an optional complex attributes value under "attributes". Both properties
 * are bound to the same map. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto each swap in a
 * new map, pass it to both properties and then release the previous map. Child changes reach
 * OnChildChanged, which notifies the attached sink and the field-change stream. Dispose tears all
 * of this down.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using IAttributes = Pro.Entity.IGraphics.Types.IText.Types.IAttributes;

namespace Pro.Entity
{
	public partial interface IPresentationSlide : IDisposable
	{
		public partial class Types
		{
			internal sealed partial class Notes : IDisposable
			{
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					var oldMap = _map;
					_map = value;
					RtfData_.UpdateMap(_map);
					Attributes_.UpdateMap(_map);
					// The old map is disposed only after both properties have moved onto the new
					// one, and not at all when the same instance is passed back, since that would
					// dispose the map still in use.
					if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
				}

				/// <summary>
				/// Same swap as UpdateMap; only the per-property method that receives the new map
				/// differs.
				/// </summary>
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					var oldMap = _map;
					_map = value;
					RtfData_.UpdateMapOnInternalMapUpdate(_map);
					Attributes_.UpdateMapOnInternalMapUpdate(_map);
					if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
				}

				public void WriteInto(LoroMap value)
				{
					var oldMap = _map;
					_map = value;
					RtfData_.WriteInto(_map);
					Attributes_.WriteInto(_map);
					if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
				}

				/// <summary>
				/// Starts from a fresh, empty LoroMap and no parent.
				/// </summary>
				public Notes(ValuesFactory valuesFactory, IEntityScheduler scheduler)
					: this(valuesFactory, scheduler, new LoroMap())
				{
				}

				public Notes(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					// _map is assigned before the properties are built because each property is
					// given LoroMap, which reads _map.
					_map = values;

					RtfData_ = new OptionalBytesObservableProperty(
						"rtf_data",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					Attributes_ = new OptionalComplexObservableProperty<IAttributes>(
						"attributes",
						LoroMap,
						_valuesFactory,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);
					_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

					// Registers this object as each property's change sink under the public
					// property name, so a change is reported upward with that name.
					RtfData_.AttachChangeSink(this, "RtfData");
					Attributes_.AttachChangeSink(this, "Attributes");
				}

				public void Connect(IParent? parent)
				{
					RtfData_.Connect(parent);
					Attributes_.Connect(parent);
				}

				public void Dispose()
				{
					// Linked disposables go first and the map goes last, after every property
					// bound to it; the field-change stream is completed at the end.
					_linkedDisposables.Dispose();
					RtfData_.Dispose();
					Attributes_.Dispose();
					LoroMap.Dispose();

					FieldChanges.Complete(ref __fieldChanges);
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					RtfData_.OnDiff(path, diff);
					Attributes_.OnDiff(path, diff);
				}

				public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				{
					return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				}

				public void ReleaseLinkedDisposables(bool reusable)
				{
					// A reusable release clears the composite so it can keep taking new entries;
					// otherwise the composite itself is disposed. The attributes value is then
					// released the same way.
					if (reusable) _linkedDisposables.Clear();
					else _linkedDisposables.Dispose();
					Attributes_.ReleaseLinkedDisposables(reusable);
				}

				public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

				public void OnChildChanged(string name)
				{
					__changeSink.Notify();
					// The stream field is read with Volatile.Read and may be null, in which case
					// only the sink is notified.
					Volatile.Read(in __fieldChanges)?.OnNext(name);
				}

				public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

				/// <summary>
				/// Emits one Unit per field-change name, dropping which field changed.
				/// </summary>
				public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

				public IObservableProperty<byte[]?> RtfData
				{
					get { return RtfData_; }
				}

				public IComplexObservableProperty<IAttributes?> Attributes
				{
					get { return Attributes_; }
				}
			}
		}
	}
}
