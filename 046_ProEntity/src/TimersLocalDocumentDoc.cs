/*
 * Hosts one TimersLocalDocument inside a Loro document, building it over the document's entity
 * root map. Diffs, field changes, disposal and linked-disposable handling are all forwarded to
 * that entity, and its timer collection is exposed directly.
 */
using System.Diagnostics.CodeAnalysis;

using Pro.Entity.Collections;

using Pro.Loro;
using Pro.Entity.Document;

namespace Pro.Entity;

/// <summary>
/// Document wrapper hosting a timers local document entity.
/// </summary>
[SuppressMessage("Design", "CA1001")]
internal sealed partial class TimersLocalDocumentDoc
	: EntityDocumentBase, IDisposable, IAsyncDisposable
{
	public TimersLocalDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, UInt64 peerId)
		: base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
	{
		_entity = new TimersLocalDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
	}
	public TimersLocalDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, UInt64 peerId)
		: this(valuesFactory, scheduler, new LoroDoc(), peerId)
	{
		// The chained constructor has already built _entity over a new LoroDoc.
		// CreateRootContainers then receives a factory for a fresh entity over a given map,
		// together with that existing entity.
		CreateRootContainers(map => new TimersLocalDocument(valuesFactory, scheduler, map, this), _entity);
	}

	/// <inheritdoc />
	protected internal override void DisposeOwnedState() => _entity.Dispose();

	/// <inheritdoc />
	public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

	/// <inheritdoc />
	public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(false);

	/// <inheritdoc />
	public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

	/// <inheritdoc />
	public override IDisposable RegisterLinkedDisposable(IDisposable disposable) => _entity.RegisterLinkedDisposable(disposable);

	/// <inheritdoc />
	public IComplexCollection<ILocalTimer> Timers => _entity.Timers;

}
