/*
 * Internal entity contract that ties an entity to its LoroMap, its diffs, its map updates, its
 * parent connection and its change sink.
 */
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal interface IInternalEntity : IEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
{
    LoroMap LoroMap { get; }

    void AttachChangeSink(IChangeSink sink, string name);

    void Connect(IParent parent);

    void WriteInto(LoroMap map);

    void ReleaseLinkedDisposables(bool reusable);
}
