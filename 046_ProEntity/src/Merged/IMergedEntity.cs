namespace Pro.Entity.Merged;

/// <summary>An item of a merged collection: the two records it merges.</summary>
public interface IMergedEntity<out TLocal, out TRemote>
{
    TLocal Local { get; }

    TRemote Remote { get; }
}

/// <summary>A merged item that can be pointed at other records without being rebuilt.</summary>
public interface IRebindableMergedEntity<in TRemote, in TLocal>
{
    void Rebind(TRemote remote, TLocal local);
}

/// <summary>
/// An item of a keyed merged collection: merged from a shared record and the device-local record
/// stored under the same key.
/// </summary>
public interface IKeyedMergedEntity<TRemote, TLocal> : IDisposable
{
    Guid Key { get; }

    TRemote Remote { get; }

    /// <summary>Joins the item to the local records, reading or later storing its own.</summary>
    void JoinLocal(ILocalEntries<TLocal> entries);

    /// <summary>Removes the item's stored local record.</summary>
    void RemoveLocal();

    /// <summary>Points the item at another shared record with the same key.</summary>
    void RebindRemote(TRemote remote);
}
