/*
 * Binds a document of clear groups to a Loro map that holds a single collection of groups, stored
 * under its own key. Map replacements, diffs and disposal are passed straight to that collection,
 * and its change stream becomes the entity's change stream. ClearGroupsDocumentDoc owns a Loro
 * document and builds the entity on the document's "root" map. It sends diffs, disposal and
 * linked-disposable registration to the entity and re-exposes the Groups collection.
 */
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity
{
    /// <summary>
    /// implements the <see cref="IClearGroupsDocument"/> interface<br/> Represents a list of clear groups
    /// </summary>
    internal sealed class ClearGroupsDocument : IClearGroupsDocument
    {
        /// <summary>
        /// The map the groups collection was built on; both update methods replace it and pass it
        /// on so the two stay on the same container.
        /// </summary>
        private LoroMap _map;
        /// <summary>
        /// Disposables attached from outside through RegisterLinkedDisposable; released after the
        /// map in Dispose.
        /// </summary>
        private CompositeDisposable _linkedDisposables;
        private MapCollection<IClearGroupsDocument.Types.IClearGroup> Groups_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // Assigned before forwarding so LoroMap returns the same map the collection now uses.
            _map = value;
            Groups_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Groups_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IComplexCollection<IClearGroupsDocument.Types.IClearGroup> Groups => Groups_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // Order is collection, then map, then linked disposables.
            Groups_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // With only one child, every diff goes to the groups collection unchanged.
            Groups_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// Chains to the map constructor with a fresh, empty LoroMap.
        /// </summary>
        public ClearGroupsDocument() : this(new())
        {
        }

        public ClearGroupsDocument(LoroMap values)
        {
            _map = values;
            // The collection reads and writes under this key in the map; the factory is handed to
            // it for building group entities.
            Groups_ = new(LoroMap, "groups__2", new EntityFactory());
            _linkedDisposables = [];
            // Merging a single source yields that collection's stream, so changes to the groups
            // are the only thing this signal reports.
            WhenChangeHappens = Observable.Merge(Groups_.WhenChangeHappens);
        }


    }


    internal sealed class ClearGroupsDocumentDoc : Document.EntityDocumentBase, IClearGroupsDocumentDoc
    {
        private readonly ClearGroupsDocument _entity;

        #region IDocumentEntity
        /// <inheritdoc cref="Document.IEntityDocument.Entity" path="//node()[self::summary or self::remarks or self::returns]"/>
        public IClearGroupsDocument Entity => _entity;
        #endregion

        #region IDocument
        ///<inheritdoc cref="Document.EntityDocumentBase.Dispose(bool)" path="//node()[self::summary or self::remarks or self::param]"/>
        protected override void Dispose(bool disposing)
        {
            // The base document is disposed first; the entity follows only on an explicit dispose,
            // where disposing is true.
            base.Dispose(disposing);
            if (disposing)
            {
                _entity.Dispose();
            }
        }

        /// <inheritdoc cref="Document.EntityDocumentBase.OnDiff(ReadOnlySpan{PathItem}, Diff)" path="//node()[self::summary or self::remarks or self::param]"/>
        public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            _entity.OnDiff(path, diff);
        }

        public override void RegisterLinkedDisposable(IDisposable disposable)
        {
            _entity.RegisterLinkedDisposable(disposable);
        }
        #endregion

        #region IClearGroupsDocument
        public ClearGroupsDocumentDoc(Pro.Loro.LoroDoc doc, ulong peerId) : base(doc, peerId)
        {
            // Runs after the base constructor has stored the document, so Doc is set; the entity
            // is bound to its "root" map.
            _entity = new(Doc.GetMap("root".ToLoroContainerIdLike()));
        }

        /// <summary>
        /// Uses a new, empty LoroDoc for the given peer id.
        /// </summary>
        public ClearGroupsDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
        {
        }


        public IComplexCollection<IClearGroupsDocument.Types.IClearGroup> Groups => _entity.Groups;
        #endregion
    }
}
