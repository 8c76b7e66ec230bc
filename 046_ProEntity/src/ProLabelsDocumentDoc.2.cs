/*
 * Binds a ProLabelsDocument entity to the LoroDoc map named "root", exposing its labels
 * collection. Diffs and linked disposables are forwarded unchanged to the entity.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Principal;
using Pro.Loro;
using Pro.Loro.Converter;


namespace Pro.Entity;

sealed internal class ProLabelsDocumentDoc : EntityDocumentBase, IProLabelsDocumentDoc
{
	private readonly ProLabelsDocument _entity;

	public ProLabelsDocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
	{
		_entity = new ProLabelsDocument(Doc.GetMap("root".ToLoroContainerIdLike()));
	}

	/// <summary>
	/// Creates a fresh LoroDoc, so the labels collection starts empty.
	/// </summary>
	public ProLabelsDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
	{ }

	protected override void Dispose(bool disposing)
	{
		// Base cleanup runs first; the entity, and with it the root map, is disposed only on the
		// disposing path.
		base.Dispose(disposing);
		if (disposing)
		{
			_entity.Dispose();
		}
	}

	public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		_entity.OnDiff(path, diff);
	}

	public override void RegisterLinkedDisposable(IDisposable disposable)
	{
		// These disposables live exactly as long as the entity.
		_entity.RegisterLinkedDisposable(disposable);
	}

	public IComplexCollection<IAction.Types.ILabel> Labels { get => _entity.Labels; }
}
