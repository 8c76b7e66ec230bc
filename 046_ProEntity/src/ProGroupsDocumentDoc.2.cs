/*
 * Binds a ProGroupsDocument entity to the map named "root" of a LoroDoc, so the groups collection
 * works on that document. Diffs and linked disposables pass straight through to the entity.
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

sealed internal class ProGroupsDocumentDoc : EntityDocumentBase, IProGroupsDocumentDoc
{
	private readonly ProGroupsDocument _entity;

	public ProGroupsDocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
	{
		_entity = new ProGroupsDocument(Doc.GetMap("root".ToLoroContainerIdLike()));
	}

	/// <summary>
	/// Starts from a new, empty LoroDoc for the given peer id.
	/// </summary>
	public ProGroupsDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
	{ }

	protected override void Dispose(bool disposing)
	{
		// The base is disposed before the entity, and the entity is disposed only when disposing
		// is true.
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
		// Linked disposables end up in the entity's CompositeDisposable and are released when the
		// entity is disposed.
		_entity.RegisterLinkedDisposable(disposable);
	}

	public IComplexCollection<IGroup> Groups { get => _entity.Groups; }
}
