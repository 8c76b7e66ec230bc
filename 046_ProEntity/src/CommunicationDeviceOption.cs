/*
 * Holds a single optional union field, stored in a LoroMap under "OptionType", whose variant
 * object is created by an OptionTypeFactory built from the values factory and scheduler. Map
 * swaps, diffs, parent connection, disposal and linked-disposable release are all forwarded to
 * that one property. Its changes reach the owner's sink and WhenFieldChanges through
 * OnChildChanged.
 */
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
namespace Pro.Entity
{
    internal sealed partial class CommunicationDeviceOption
        : IDisposable
    {
        public LoroMap LoroMap => _map;
        /// <summary>
        /// The union property is rebound to the new map before the old map is disposed; a map
        /// passed in a second time is not disposed.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            var old = _map;
            _map = value;

            OptionType_.UpdateMap(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Same swap, through the property's UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            var old = _map;
            _map = value;

            OptionType_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Same swap, through the property's WriteInto.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            var old = _map;
            _map = value;

            OptionType_.WriteInto(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public CommunicationDeviceOption(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap())
        { }
        /// <summary>
        /// The map passed in is owned from this point and disposed in Dispose. The property
        /// receives it through the LoroMap getter, so _map is set first.
        /// </summary>
        public CommunicationDeviceOption(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;

            // A new OptionTypeFactory is built for each object, so every option entity has its own
            // factory for union variants.
            OptionType_ = new OptionalUnionObservableProperty<ICommunicationDeviceOption.Types.IOptionType>("OptionType", LoroMap, new ICommunicationDeviceOption.Types.OptionTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);


            _linkedDisposables = new();
            // Changes in the union are reported to this object under the name "OptionType".
            OptionType_.AttachChangeSink(this, nameof(OptionType));

        }
        public void Connect(IParent parent)
        {
            OptionType_.Connect(parent);

        }
                /// <summary>
                /// Disposes linked disposables, then the union property, then the owned map, then
                /// completes the field-change stream.
                /// </summary>
                public void Dispose()
        {
            _linkedDisposables.Dispose();

            OptionType_.Dispose();
        LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {

            OptionType_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// reusable chooses Clear or Dispose on the local container, and the same flag is passed to
        /// the union property, which holds the variant entity.
        /// </summary>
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

            OptionType_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        public void OnChildChanged(string name)
        {
            // Notifies the owner's sink first, then emits the name when a field-change stream is
            // present.
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Emits Unit for each field change, hiding which field it was.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


        public IComplexObservableProperty<ICommunicationDeviceOption.Types.IOptionType> OptionType => OptionType_;
    }
}
