/*
 * Makes a PropDocument the root entity of a LoroDoc, built over the document's root map with this
 * document as parent. Diffs, linked-disposable handling and field-change notifications are
 * forwarded to it.
 */
using System;

using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
namespace Pro.Entity;

internal sealed partial class PropDocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable {
	public PropDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter) {
		_entity = new (valuesFactory, scheduler, GetEntityRootMap(), this);
	}
	/// <summary>
	/// Creates a new LoroDoc, then passes CreateRootContainers the entity already built and a
	/// factory that builds a PropDocument over a given map with this document as parent.
	/// </summary>
	public PropDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId) {
		CreateRootContainers(map => new PropDocument(valuesFactory, scheduler, map, this), _entity);
	}

	internal protected override void DisposeOwnedState() {
		_entity.Dispose();
	}

	public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;
	/// <summary>
	/// Passes false, so linked disposables are disposed, not cleared.
	/// </summary>
	public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(false);
	public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);
	public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> _entity.RegisterLinkedDisposable(disposable);
	public IComplexObservableProperty<ITransition> Transition => _entity.Transition;
	public IComplexCollection<IPropDocument.Types.IPropCollection> PropCollections => _entity.PropCollections;
}
