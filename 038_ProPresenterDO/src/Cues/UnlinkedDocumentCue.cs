/*
 * Stands in for a playlist document cue whose document has not yet been found in a library. It
 * keeps the document's relative path and, optionally, the protobuf playlist item it came from.
 * Resolve finds a matching DocumentCue, clones it, replays the saved item onto the clone and
 * raises Resolved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Librarian;
using Pro.Common;
using Pro.Common.FileSystem;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;

namespace ProPresenter.DO.Cues
{
    public class UnlinkedDocumentCue : ProPresenterCue, IFileResource, IMaybeUnresolvedCue
    {
        public override IReadOnlyObjectBinder<ProPresenterCue, IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, Pro.DO.Triggering.IActionBinderFactory actionBinderFactory, IPlaylistItem right)
        {
            return new ObjectBinder<UnlinkedDocumentCue, IPlaylistItem>(this, right);
        }

        public override IReadOnlyObjectBinder<ProPresenterCue, IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, Pro.DO.Triggering.IActionBinderFactory actionBinderFactory, IPlaylistNode right)
            => new ObjectBinder<UnlinkedDocumentCue, IPlaylistNode>(this, right);

        public override CueType Type => CueType.Document;

        public RelativePath DocumentPath { get; }

        public DocumentAction DocumentAction { get; }

        public RelativePath Path => DocumentPath;

        private readonly PlaylistItem _protoPlaylistItem;

        /// <summary>
        /// A cue built from a path alone keeps no proto item, so a resolved cue gets no playlist
        /// item settings replayed.
        /// </summary>
        public UnlinkedDocumentCue(RelativePath documentPath) : base(true)
        {
            DocumentPath = documentPath;
        }

        public UnlinkedDocumentCue(PlaylistItem protoPlaylistItem) : base(true)
        {
            if (protoPlaylistItem?.Presentation?.DocumentPath != null)
            {
                // Changes every ".pro6" in the stored path to ".pro", so "Songs/Hymn.pro6" becomes
                // "Songs/Hymn.pro". This rewrites the caller's proto item in place.
                protoPlaylistItem.Presentation.DocumentPath.AbsoluteString = protoPlaylistItem.Presentation.DocumentPath.AbsoluteString.Replace(".pro6", ".pro");
                DocumentPath = new RelativePath(protoPlaylistItem.Presentation.DocumentPath);
            }
            else
            {
                // A missing item, presentation or path gives an empty path, not null.
                DocumentPath = Pro.DO.Storage.RelativePath.Empty();
            }
            _protoPlaylistItem = protoPlaylistItem;
        }

        public bool NeedsResolve()
        {
            return true;
        }

        public DocumentCue Resolve()
        {
            return OnResolve(DataVault.LibraryCollection.FindDocument(DocumentPath)?.Clone() as DocumentCue);
        }

        public ProPresenterCue Resolve(ILibraryCollection libraries) => OnResolve(libraries.FindDocument(DocumentPath)?.Clone() as DocumentCue);

        public ProPresenterCue Resolve(IEnumerable<DocumentCue> cues)
        {
            // A cue matches when its library name equals the path's directory name and its name
            // equals the path's name. The first match wins.
            return OnResolve(cues.FirstOrDefault(c => c.LibraryName == DocumentPath.FullPath?.GetDirectoryNameWithoutPath() && c.Name == DocumentPath.Name)?.Clone() as DocumentCue);
        }

        /// <summary>
        /// When there is no match, null comes back and Resolved is not raised. A cloned match gets
        /// the saved playlist item data before subscribers see it.
        /// </summary>
        private DocumentCue OnResolve(DocumentCue cue)
        {
            if (cue != null)
            {
                if (_protoPlaylistItem != null)
                {
                    cue.ProtoDeserializePlaylistItem(_protoPlaylistItem, null);
                }

                Resolved?.Invoke(this, cue);
            }
            return cue;
        }

        public event Action<UnlinkedDocumentCue, DocumentCue> Resolved;

        public override Cue Clone()
        {
            // The proto item is cloned as well, so the copy does not share it with this cue.
            return CopyProperties(_protoPlaylistItem != null ? new UnlinkedDocumentCue(_protoPlaylistItem.Clone()) : new UnlinkedDocumentCue(DocumentPath));
        }

        protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
        {
            base.OnProtoSerializePlaylistItem(playlistItem);
            Name = DocumentPath.Name;
            // Presentation comes from the saved proto item, so it is null for a cue built from a
            // path alone.
            playlistItem.Presentation = _protoPlaylistItem?.Presentation;
        }
    }
}
