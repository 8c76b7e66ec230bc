/*
 * Exposes file properties stored in a LoroMap as two observables: "local_url", a Url converted
 * with UrlExtension's serializer pair, and "remote_properties", a complex nested value. Both bind
 * to _map. Each map-replacing method rebinds or writes both members, then disposes the previous
 * map unless the same instance was supplied. A change in either member flows through
 * OnChildChanged to the parent sink and to WhenFieldChanges.
 */
namespace Pro.Entity;

using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using static IFileProperties.Types;

using Pro.Loro;

/// <summary>
/// FileProperties
/// </summary>
internal sealed partial class FileProperties : IDisposable
{
    /// <summary>
    /// Example: holding M1 and called with M2, both members move to M2 and then M1 is disposed.
    /// Passing M1 back disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        LocalUrl_.UpdateMap(_map);
        RemoteProperties_.UpdateMap(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        LocalUrl_.UpdateMapOnInternalMapUpdate(_map);
        RemoteProperties_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Each member writes its content into the given map, which then becomes the backing map.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        LocalUrl_.WriteInto(_map);
        RemoteProperties_.WriteInto(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class FileProperties
{
    /// <summary>
    /// Gets the <see cref="LoroMap"/>
    /// </summary>
    public LoroMap LoroMap => _map;
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class FileProperties : IDisposable
{
    public FileProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {}

    /// <summary>
    /// _map is set before the members are built, because they are handed LoroMap, which reads _map.
    /// </summary>
    public FileProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;

        // The Url is stored through UrlExtension.Serialize and read back through
        // UrlExtension.Deserialize.
        LocalUrl_ = new AtomicObservableProperty<Url>("local_url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        RemoteProperties_ = new ComplexObservableProperty<IRemoteProperties>("remote_properties", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new();

        LocalUrl_.AttachChangeSink(this, nameof(LocalUrl));
        RemoteProperties_.AttachChangeSink(this, nameof(RemoteProperties));
    }

    public void Connect(IParent parent)
    {
        LocalUrl_.Connect(parent);
        RemoteProperties_.Connect(parent);
    }

    /// <summary>
    /// Disposes the linked set, then both members, then the map, and finally completes the
    /// field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();


        LocalUrl_.Dispose();
        RemoteProperties_.Dispose();

        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        LocalUrl_.OnDiff(path, diff);
        RemoteProperties_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// When reusable is true the linked set is cleared; otherwise it is disposed.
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


        // Only the complex remote-properties member takes part in the release; the Url property is
        // not called.
        RemoteProperties_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    public void OnChildChanged(string name)
    {
        // Notifies the parent sink first, then emits the name if a field-change subject is
        // present.
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

    public IObservableProperty<Url> LocalUrl => LocalUrl_;
    public IComplexObservableProperty<IRemoteProperties> RemoteProperties => RemoteProperties_;
}
