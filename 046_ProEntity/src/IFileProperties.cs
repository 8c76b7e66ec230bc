/*
 * Two nested entity classes each wrap a LoroMap and bind one child property to it.
 * RemoteProperties holds a complex "procontent" property typed by the nested IProContent
 * interface, and ProContent holds an optional string "download_identifier". Map swaps, diffs,
 * connection, disposal and linked-disposable release go from each object down to its child
 * property. Changes travel back up: each object registers itself as its child's change sink, and
 * OnChildChanged forwards to its own attached sink and to a field-change stream.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using global::Pro.Loro;
using global::Pro.Entity.Factory;
using global::Pro.Entity.Properties;
using ValuesFactory = global::Pro.Entity.ValuesFactory;

namespace Pro.Entity;

public partial interface IFileProperties
    : IDisposable
{
    public partial class Types
    {
        internal sealed partial class RemoteProperties
            : IDisposable
        {
            public LoroMap LoroMap
            => _map;

            /// <summary>
            /// The new map is stored before the child is told, so the child and the LoroMap getter
            /// agree. The old map is disposed only when it is a different instance, so passing the
            /// current map again never disposes the map still in use.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                Procontent_.UpdateMap(_map);

                if (!ReferenceEquals(previous, value))
                    previous.Dispose();
            }

            /// <summary>
            /// Same swap-then-dispose order as UpdateMap, but the child is given its
            /// internal-update variant.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                Procontent_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(previous, value))
                    previous.Dispose();
            }

            /// <summary>
            /// Same swap and conditional dispose; the child writes its value into the new map
            /// instead of reloading from it.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;
                Procontent_.WriteInto(_map);

                if (!ReferenceEquals(previous, value))
                    previous.Dispose();
            }

            /// <summary>
            /// Starts from a fresh empty LoroMap with no parent.
            /// </summary>
            public RemoteProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            /// <summary>
            /// _map must be assigned before the property is built, because the property receives
            /// the map through the LoroMap getter.
            /// </summary>
            public RemoteProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // The property is keyed "procontent" inside this object's map and reports errors
                // through the values factory's reporter.
                Procontent_ = new ComplexObservableProperty<
                    IFileProperties.Types.IRemoteProperties.Types.IProContent>
                (
                    "procontent",
                    LoroMap,
                    _valuesFactory,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent
                );

                _linkedDisposables = new CompositeDisposable();
                // Registers this object as the property's change sink under the name "Procontent",
                // which is the name later passed to OnChildChanged.
                Procontent_.AttachChangeSink(this, nameof(Procontent));
            }

            public void Connect(IParent parent)
            {
                Procontent_.Connect(parent);
            }

            /// <summary>
            /// Teardown order: linked disposables, then the child property, then the map, and last
            /// the field-change stream is completed so subscribers get OnCompleted.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();

                Procontent_.Dispose();
                LoroMap.Dispose();

                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Procontent_.OnDiff(path, diff);
            }

            /// <summary>
            /// Adds the disposable to this object's composite; the returned handle comes from
            /// LinkedDisposableEntry.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// With reusable true, CompositeDisposable.Clear disposes the current items but keeps
            /// the set open for new ones. Otherwise Dispose closes it, and anything registered
            /// later is disposed right away. The same choice is then passed down to the child
            /// property.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();

                Procontent_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Called by the child property. It first notifies this object's own sink so the change
            /// propagates upward. It then pushes the field name to the change stream, which is read
            /// with Volatile.Read and skipped when null.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            /// <summary>
            /// Drops the field name and emits Unit.Default once per field change.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IComplexObservableProperty<
                global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent> Procontent
            => Procontent_;
        }

        public partial interface IRemoteProperties
        : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class ProContent
                : IDisposable
                {
                    public LoroMap LoroMap
                    => _map;

                    /// <summary>
                    /// Same swap-then-dispose pattern as the outer class, forwarding the new map to
                    /// the download identifier property.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        DownloadIdentifier_.UpdateMap(_map);

                        if (!ReferenceEquals(previous, value))
                            previous.Dispose();
                    }

                    /// <summary>
                    /// Forwards the internal-update variant to the download identifier property.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        DownloadIdentifier_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                            previous.Dispose();
                    }

                    /// <summary>
                    /// The download identifier property writes its value into the new map before
                    /// the old map is disposed.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;
                        DownloadIdentifier_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                            previous.Dispose();
                    }

                    public ProContent(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    /// <summary>
                    /// As in the outer class, _map is set before the property reads it through
                    /// LoroMap.
                    /// </summary>
                    public ProContent(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;


                        // The optional string is stored under "download_identifier" in this
                        // object's map. Unlike the outer property, it does not take the values
                        // factory.
                        DownloadIdentifier_ = new OptionalStringObservableProperty
                        (
                        "download_identifier",
                        LoroMap,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent
                        );

                        _linkedDisposables = new CompositeDisposable();
                        // Reports changes upward under the name "DownloadIdentifier".
                        DownloadIdentifier_.AttachChangeSink(this, nameof(DownloadIdentifier));
                    }

                    public void Connect(IParent parent)
                    {
                        DownloadIdentifier_.Connect(parent);
                    }

                    /// <summary>
                    /// Same teardown order as the outer class: linked disposables, property, map,
                    /// then the field-change stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();

                        DownloadIdentifier_.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        DownloadIdentifier_.OnDiff(path, diff);
                    }
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Clears or closes only this object's own set; no call goes down to the
                    /// download identifier property.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                            _linkedDisposables.Clear();
                        else
                            _linkedDisposables.Dispose();
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Notifies the parent's sink first, then pushes "DownloadIdentifier" to the
                    /// stream when one exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Exposed as a string property over the optional-string implementation.
                    /// </summary>
                    public IObservableProperty<string> DownloadIdentifier
                    => DownloadIdentifier_;
                }
            }
        }
    }
}
