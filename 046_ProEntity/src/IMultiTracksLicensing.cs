/*
 * Licensing entity with five fields over one LoroMap: a long song identifier, a required customer
 * identifier string, two Timestamp values converted with the Timestamp Deserialize and Serialize
 * functions, and a subscription enum. It follows the same life cycle as the other entities. The
 * constructor binds each child to its key and attaches it as a change source. The map-swap methods
 * repoint every child before disposing the replaced map. Diffs go to every child, and Dispose
 * completes the field-change stream last.
 */
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Threading;

namespace Pro.Entity 
{
    public partial interface IPresentation
        : IDisposable
    {
        public partial class Types
        {
            public partial interface IMultiTracksLicensing 
                : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class MultiTracksLicensing : IDisposable
            {
                /// <summary>
                /// Returns the map all five licensing fields are bound to.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Repoints the five children in constructor order, then disposes the old map
                /// unless the same instance was passed.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    SongIdentifier_.UpdateMap(_map);
                    CustomerIdentifier_.UpdateMap(_map);
                    ExpirationDate_.UpdateMap(_map);
                    LicenseExpiration_.UpdateMap(_map);
                    Subscription_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    SongIdentifier_.UpdateMapOnInternalMapUpdate(_map);
                    CustomerIdentifier_.UpdateMapOnInternalMapUpdate(_map);
                    ExpirationDate_.UpdateMapOnInternalMapUpdate(_map);
                    LicenseExpiration_.UpdateMapOnInternalMapUpdate(_map);
                    Subscription_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    SongIdentifier_.WriteInto(_map);
                    CustomerIdentifier_.WriteInto(_map);
                    ExpirationDate_.WriteInto(_map);
                    LicenseExpiration_.WriteInto(_map);
                    Subscription_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    public MultiTracksLicensing(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// Both dates go through AtomicObservableProperty with the Timestamp conversion
                /// functions. Subscription is an EnumObservableProperty of the nested Subscription
                /// type under "subscription".
                /// </summary>
                public MultiTracksLicensing(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    SongIdentifier_ = new LongObservableProperty("song_identifier", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    CustomerIdentifier_ = new StringObservableProperty("customer_identifier", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ExpirationDate_ = new AtomicObservableProperty<Timestamp>("expiration_date", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                    LicenseExpiration_ = new AtomicObservableProperty<Timestamp>("license_expiration", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Subscription_ = new EnumObservableProperty<IPresentation.Types.IMultiTracksLicensing.Types.Subscription>("subscription", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    // Each name here is what WhenFieldChanges emits. For example, changing the
                    // licence expiry emits "LicenseExpiration".
                    SongIdentifier_.AttachChangeSink(this, "SongIdentifier");
                    CustomerIdentifier_.AttachChangeSink(this, "CustomerIdentifier");
                    ExpirationDate_.AttachChangeSink(this, "ExpirationDate");
                    LicenseExpiration_.AttachChangeSink(this, "LicenseExpiration");
                    Subscription_.AttachChangeSink(this, "Subscription");
                }

                public void Connect(IParent parent)
                {
                    SongIdentifier_.Connect(parent);
                    CustomerIdentifier_.Connect(parent);
                    ExpirationDate_.Connect(parent);
                    LicenseExpiration_.Connect(parent);
                    Subscription_.Connect(parent);
                }

                /// <summary>
                /// Disposes linked items, the five children and the map, then completes the field
                /// stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    SongIdentifier_.Dispose();
                    CustomerIdentifier_.Dispose();
                    ExpirationDate_.Dispose();
                    LicenseExpiration_.Dispose();
                    Subscription_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    SongIdentifier_.OnDiff(path, diff);
                    CustomerIdentifier_.OnDiff(path, diff);
                    ExpirationDate_.OnDiff(path, diff);
                    LicenseExpiration_.OnDiff(path, diff);
                    Subscription_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// All children are scalar, so only this entity's own set is released.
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
                }
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                /// <summary>
                /// Notifies the parent sink, then pushes the field name if a subject has been
                /// created.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                public IObservableProperty<long> SongIdentifier { get => SongIdentifier_; }
                public IObservableProperty<string> CustomerIdentifier { get => CustomerIdentifier_; }
                public IObservableProperty<Timestamp> ExpirationDate { get => ExpirationDate_; }
                public IObservableProperty<Timestamp> LicenseExpiration { get => LicenseExpiration_; }
                public IObservableProperty<IPresentation.Types.IMultiTracksLicensing.Types.Subscription> Subscription { get => Subscription_; }
            }
        }
    }
}
