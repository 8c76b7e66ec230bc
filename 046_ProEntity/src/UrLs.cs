/*
 * Keeps a Url collection under one key of a LoroMap and forwards every diff to that collection.
 */
using System;
using Pro.Entity.Collections;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class UrLs(LoroMap values) : IUrLs, IDisposable, IInternalEntity, IDiffReceiver
{
    private LoroMap _map = values;
    private AtomicMapCollection<Url> Urls_ = new(values, "urls__1", new EntityFactory(), UrlExtension.Serialize);

    /// <summary>
    /// Parameterless construction starts from a fresh, empty map.
    /// </summary>
    public UrLs() : this(new LoroMap()) { }

    /// <summary>
    /// Disposes whichever map the LoroMap property currently holds.
    /// </summary>
    public void Dispose() => LoroMap.Dispose();

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => Urls_.OnDiff(path, diff);

    public LoroMap LoroMap
    {
        get => _map;
        set => _map = value;
    }

    public ICollection<Url> Urls => Urls_;
}
