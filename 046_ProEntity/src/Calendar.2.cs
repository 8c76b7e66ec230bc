/*
 * Binds a calendar entity to a Loro map that holds an event collection and a boolean active flag,
 * each bound to its own key in that map. The entity passes map replacements, incoming diffs and
 * disposal on to both children, and merges their change streams into one signal. CalendarDoc owns
 * a Loro document and builds the entity on that document's "root" map. It sends the document-level
 * diff, disposal and linked-disposable calls to the entity and re-exposes the entity's members
 * directly.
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
    /// implements the <see cref="ICalendar"/> interface<br/> Represents a list of events.
    /// </summary>
    internal sealed class Calendar : ICalendar
    {
        /// <summary>
        /// The map both children were built on; the two update methods swap it and must hand the
        /// same new map to every child so the entity and its children stay on one container.
        /// </summary>
        private LoroMap _map;
        /// <summary>
        /// Holds extra disposables registered from outside; they are released last in Dispose.
        /// </summary>
        private CompositeDisposable _linkedDisposables;
        private MapCollection<ICalendar.Types.IEvent> Events_;
        private BoolObservableProperty Active_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // The field is stored first so that LoroMap and the value handed to each child agree;
            // then each child rebinds to the new map.
            _map = value;
            Events_.UpdateMap(_map);
            Active_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Events_.UpdateMapOnInternalMapUpdate(_map);
            Active_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IComplexCollection<ICalendar.Types.IEvent> Events => Events_;

        public IObservableProperty<bool> Active => Active_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // Children are disposed before the map they are bound to, and the registered linked
            // disposables are released last.
            Events_.Dispose();
            Active_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // The full path and diff go to both children unchanged; no filtering by key happens at
            // this level.
            Events_.OnDiff(path, diff);
            Active_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// Without an argument the entity starts on a new, empty LoroMap.
        /// </summary>
        public Calendar() : this(new())
        {
        }

        public Calendar(LoroMap values)
        {
            _map = values;
            // The string is the map key the collection is bound to; the factory is handed to the
            // collection for building its event entities.
            Events_ = new(LoroMap, "events__1", new EntityFactory());
            Active_ = new("active__2", LoroMap);
            _linkedDisposables = [];
            // Emits a Unit whenever either child's stream emits, so a single subscription observes
            // changes to events and to the flag.
            WhenChangeHappens = Observable.Merge(Events_.WhenChangeHappens, Active_.WhenChangeHappens);
        }


    }


    internal sealed class CalendarDoc : Document.EntityDocumentBase, ICalendarDoc
    {
        private readonly Calendar _entity;

        #region IDocumentEntity
        /// <inheritdoc cref="Document.IEntityDocument.Entity" path="//node()[self::summary or self::remarks or self::returns]"/>
        public ICalendar Entity => _entity;
        #endregion

        #region IDocument
        ///<inheritdoc cref="Document.EntityDocumentBase.Dispose(bool)" path="//node()[self::summary or self::remarks or self::param]"/>
        protected override void Dispose(bool disposing)
        {
            // Base disposal runs first; the entity, and through it its map and linked disposables,
            // is disposed only when disposing is true.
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

        #region ICalendar
        public CalendarDoc(Pro.Loro.LoroDoc doc, ulong peerId) : base(doc, peerId)
        {
            // Doc is available here because the base constructor has already run with the given
            // document and peer id.
            _entity = new(Doc.GetMap("root".ToLoroContainerIdLike()));
        }

        /// <summary>
        /// Starts a new, empty LoroDoc for the given peer id.
        /// </summary>
        public CalendarDoc(ulong peerId) : this(new LoroDoc(), peerId)
        {
        }


        public IComplexCollection<ICalendar.Types.IEvent> Events => _entity.Events;

        public IObservableProperty<bool> Active => _entity.Active;
        #endregion
    }
}
