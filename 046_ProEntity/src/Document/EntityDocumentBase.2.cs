/*
 * Narrows each document diff to the changes under the root key "root" and passes each one on with
 * that key removed from its path. The base Document event is published first.
 */
using System.Runtime.InteropServices;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Document;

internal abstract class EntityDocumentBase(LoroDoc doc, ulong peerId) : Document(doc, peerId), IEntityDocument
{
    public abstract void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff);
    
    public abstract void RegisterLinkedDisposable(IDisposable disposable);

    public override void OnDiff(DiffEvent diff)
    {
        base.OnDiff(diff);
        foreach (var diffItem in diff.events)
        {
            var span = CollectionsMarshal.AsSpan(diffItem.path);
            if (span.Length <= 0) continue;
            // Only diffs whose first path item is the key "root" are forwarded. For example, the
            // path [root, items, 3] arrives as [items, 3], and [root] alone becomes an empty span.
            if (span[0].index is not Pro.Loro.Index.Key rootKey || rootKey.key != "root") continue;
            
            OnDiff(span[1..], diffItem.diff);
        }
    }
}
