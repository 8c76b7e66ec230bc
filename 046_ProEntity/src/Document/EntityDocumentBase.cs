using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;
using Index = Pro.Loro.Index;

namespace Pro.Entity.Document;

/// <summary>
/// An <see cref="EntityDocument"/> which wraps a <see cref="Doc"/>. See <see cref="EntityDocument"/> for a document containing an <see cref="IInternalEntity"/>.
/// </summary>
internal abstract class EntityDocumentBase : Document
{
    protected EntityDocumentBase(
        IEntityScheduler scheduler,
        LoroDoc doc,
        ulong peerId,
        IErrorReporter errorReporter)
        : base(scheduler, doc, peerId, errorReporter)
    {
    }

    public abstract IObservable<string> WhenFieldChanges { get; }

    public abstract void ReleaseLinkedDisposables();

    public abstract void OnDiff(ReadOnlySpan<PathItem> path, Diff diff);

    public abstract IDisposable RegisterLinkedDisposable(IDisposable disposable);

    /// <inheritdoc/>
    protected override void OnDiffReceived(DiffEvent diff)
    {
        // Diffs this peer produced are skipped entirely; only imported or checked-out changes are
        // turned back into objects.
        if (diff.TriggeredBy is EventTriggerKind.Local)
        {
            return;
        }

        // If we're working with an IEntity, then we only want to do anything if the diff involves the primary entity and is
        // not local (because we don't need to collect updates made by this user, and would cause issues if we tried to do so)
        foreach (var elem in diff.Events)
        {
            var span = System.Runtime.InteropServices.CollectionsMarshal.AsSpan(elem.Path);
            // Events outside the "root" map are ignored. The "root" step is stripped from the
            // path, so overrides see paths relative to the root map; a one-step path gives an
            // empty span.
            if (span.Length is > 0 && span[0].Index is Pro.Loro.Index.Key("root") )
            {
                OnDiff(span[1..], elem.Diff);
            }
        }
    }

    /// <summary>
    /// Gets the LoroMap essentially acting as the root of the document
    /// </summary>
    /// <returns>The LoroMap at "root" i.e. the EntityDocument's root</returns>
    protected internal LoroMap GetEntityRootMap() => Doc.GetMap("root".ToLoroContainerIdLike());

    /// <summary>
    /// Insert the supplied <see cref="IInternalEntity"/> into the underlying <see cref="LoroMap"/>, ensuring that all dependent sub-containers are also correctly inserted (and are therefore not tombstoned).
    /// </summary>
    /// <remarks>
    /// This method ensures that if a "generic" entity is inserted into the underlying Doc (e.g. as a root element), that the dependent sub-containers are inserted with the generic parent in the correct location.
    /// This is necessary, because in Loro's CRDT/hybrid relational-hierarchical database, simply creating a entity container inside another entity's container doesn't insert the generic container.
    /// </remarks>
    /// <param name="createEntity">Creates the <see cref="IInternalEntity"/>-derived instance from a new <see cref="LoroMap"/>.</param>
    /// <param name="root">The <see cref="IInternalEntity"/> specified as the root.</param>
    protected internal void CreateRootContainers(Func<LoroMap, IInternalEntity> createEntity, IInternalEntity root)
    {
        // The entity is built on a detached map and disposed when this method returns; only its
        // entries outlive it.
        using var initialEntity = createEntity(new LoroMap());
        initialEntity.Connect(this);
        var rootMap = GetEntityRootMap();
        // Copies the detached map's entries into the document's root map, so the sub-containers
        // exist inside the document.
        rootMap.InsertEntriesOf(initialEntity.LoroMap);

        // Just in case the Doc already holds an entry
        root.UpdateMapOnInternalMapUpdate(rootMap);
    }
}
