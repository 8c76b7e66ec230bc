using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Loro;
using Entity = Pro.Entity.TestPatternDocument;
using Pro.Entity.Collections;
using ValueCollection = Pro.Entity.Collections.ValueCollection<Pro.Entity.ITestPatternDocument.Types.ITestPatternData>;
using ComplexMapCollection = Pro.Entity.Collections.MapCollection<Pro.Entity.ITestPatternDocument.Types.ITestPatternData>;
using Pro.Entity.Document;
using Pro.Entity.Properties;

#nullable enable
#pragma warning disable CS1573
namespace Pro.Entity;

#pragma warning restore CS1573

/// <summary>
/// A document-backed wrapper around TestPatternDocument.
/// Owns a LoroDoc and wraps the TestPatternDocument entity.
/// </summary>
internal sealed partial class TestPatternDocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// The underlying entity wrapping the root map.
    /// </summary>
    private TestPatternDocument? _entity;

    /// <summary>
    /// Creates a new TestPatternDocumentDoc by loading an existing LoroDoc.
    /// </summary>
    /// <param name="doc">An existing LoroDoc containing the test-pattern state.</param>
    /// <param name="peerId">The peer identifier for this document instance.</param>
    public TestPatternDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        // Binds the entity to the root map of the loaded document, with this wrapper as its
        // parent.
        _entity = new TestPatternDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// Creates a new TestPatternDocumentDoc with a fresh LoroDoc.
    /// </summary>
    /// <param name="peerId">The peer identifier for this document instance.</param>
    public TestPatternDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // Runs after the chained constructor, so _entity is already bound to the empty document's
        // root map. CreateRootContainers receives both a factory for fresh entities and the
        // current one.
        CreateRootContainers(map => new TestPatternDocument(valuesFactory, scheduler, map, this), _entity!);
    }

    /// <summary>
    /// Only the entity is disposed here. The document itself is left to the base class.
    /// </summary>
    protected internal override void DisposeOwnedState()
    {
        _entity!.Dispose();
    }

    /// <summary>
    /// Every constructor assigns _entity, so the null-forgiving accesses hold once construction
    /// finishes.
    /// </summary>
    public override IObservable<string> WhenFieldChanges => _entity!.WhenFieldChanges;
    public override void ReleaseLinkedDisposables()
    {
        // reusable: false disposes the composite, so anything registered afterwards is disposed
        // immediately rather than held.
        _entity!.ReleaseLinkedDisposables(reusable: false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity!.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity!.RegisterLinkedDisposable(disposable);
    }

    public IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> State => _entity!.State;
    public IComplexCollection<ITestPatternDocument.Types.ITestPatternData> Patterns => _entity!.Patterns;
}
#nullable restore
