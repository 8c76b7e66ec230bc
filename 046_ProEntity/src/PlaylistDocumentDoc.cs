/*
 * Wraps a LoroDoc as a playlist document. The entity is bound to the doc's map under the root key,
 * and diffs, linked disposables and the three properties are all passed through to it.
 */
using Pro.Entity.Extensions;
using Pro.Loro;
using System;

namespace Pro.Entity;

internal sealed class PlaylistDocumentDoc : Document.EntityDocumentBase, IPlaylistDocumentDoc
{
	private readonly PlaylistDocument _entity;

	public PlaylistDocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
	{
		_entity = new PlaylistDocument(Doc.GetMap("root".ToLoroContainerIdLike()));
	}
	/// <summary>
	/// Starts from a new, empty LoroDoc with the given peer id.
	/// </summary>
	public PlaylistDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
	{
	}

	/// <summary>
	/// The base is disposed first, and the entity only when disposing is true.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
		if (disposing)
		{
			_entity.Dispose();
		}
	}

	public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

	public override void RegisterLinkedDisposable(IDisposable disposable) => _entity.RegisterLinkedDisposable(disposable);
	public Properties.IObservableProperty<IPlaylistDocument.Types.Type> Type => _entity.Type;
	public Properties.IComplexObservableProperty<IPlaylist> RootNode => _entity.RootNode;
	public Properties.IComplexObservableProperty<IPlaylist> LiveVideoPlaylist => _entity.LiveVideoPlaylist;
}
