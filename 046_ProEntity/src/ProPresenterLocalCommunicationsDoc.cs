/*
 * Binds a ProPresenterLocalCommunications entity to the LoroDoc map named "root" and exposes its
 * local device collection. Disposal, diffs and linked disposables all go through to the entity.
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

sealed internal partial class ProPresenterLocalCommunicationsDoc : EntityDocumentBase, IProPresenterLocalCommunicationsDoc
{
	private readonly ProPresenterLocalCommunications _entity;

	public ProPresenterLocalCommunicationsDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
	{
		_entity = new ProPresenterLocalCommunications(Doc.GetMap("root".ToLoroContainerIdLike()));
	}

	/// <summary>
	/// Starts with a new LoroDoc, so the device collection is empty.
	/// </summary>
	public ProPresenterLocalCommunicationsDoc(ulong peerId) : this(new LoroDoc(), peerId)
	{ }

	protected override void Dispose(bool disposing)
	{
		// The base class is disposed first; the entity and the root map it owns are disposed only
		// when disposing is true.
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
		// Added to the entity's CompositeDisposable and released when the entity is disposed.
		_entity.RegisterLinkedDisposable(disposable);
	}

	public IComplexCollection<ICommunicationDeviceLocal> Devices { get => _entity.Devices; }
}
