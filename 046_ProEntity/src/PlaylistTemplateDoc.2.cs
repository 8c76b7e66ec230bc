/*
 * Ties a LoroDoc to a PlaylistTemplate whose map is the document's root map, and forwards diffs,
 * linked disposables and the Templates collection to that entity. The constructor without a
 * document starts from a fresh LoroDoc.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must not begin with lower case characters

using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Document;
using Pro.Entity.Extensions;

using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity
{
	/// <summary>
	/// Playlist Template Document
	/// </summary>
	internal sealed class PlaylistTemplateDoc : EntityDocumentBase, IPlaylistTemplateDoc
	{
		readonly PlaylistTemplate _entity;
		public PlaylistTemplateDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
		{
			_entity = new PlaylistTemplate(Doc.GetMap(@"root".ToLoroContainerIdLike()));
		}

		public  PlaylistTemplateDoc(ulong peerId)
			: this(new LoroDoc(), peerId)
		{ }

		protected override void Dispose(bool disposing)
		{
			// The base document is disposed before the entity, and the entity, and with it the
			// root map, is disposed only when disposing is true.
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
			_entity.RegisterLinkedDisposable(disposable);
		}

		public Entity.Collections.IComplexCollection<Entity.IPlaylistTemplate.Types.ITemplate> Templates => _entity.Templates;
	}
}
