using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using JetBrains.Annotations;

using Pro.Common;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
namespace Pro.Entity
{
    public partial interface IStage : IEntity
    {
        public partial class Types
        {
            #region Generatable
            public Types()
            {
            }
            #endregion

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IStage.cs
            [PublicAPI]
            internal sealed class Document : IStage.Types.IDocument, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    // Each child property must be re-pointed at the new map, or it keeps reading
                    // and writing the map it was built with.
                    this.Layouts_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    // Same re-pointing as UpdateMap, but through the child's internal-update path,
                    // for use when the map change comes from the document itself.
                    this.Layouts_.UpdateMapOnInternalMapUpdate(_map);
                }

                #region ActualProperties

                private MapCollection<IStage.Types.ILayout> Layouts_ { get; }
                #endregion

                #region Generatable
                public Document()
                    : this(new LoroMap())
                {
                }

                /// <summary>
                /// A Document built directly owns a standalone map. Entities are meant to be
                /// reached through a DocumentDoc so they share one Loro document.
                /// </summary>
                [Obsolete("Every Entity has an owning document")]
                public Document(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    Layouts_ = new MapCollection<IStage.Types.ILayout>(LoroMap, "layouts__2", new EntityFactory());

                    _linkedDisposables = new CompositeDisposable();

                    // Any change to the layouts collection surfaces here as a single Unit, so
                    // subscribers learn that something changed but not what.
                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.Layouts_.WhenChangeHappens,
                        }
                    );
                }


                /// <summary>
                /// Children are disposed before the map they read from, and linked disposables
                /// last, so nothing registered is released while a child still uses the map.
                /// </summary>
                public void Dispose()
                {
                    this.Layouts_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                /// <summary>
                /// The diff is handed to every child unfiltered; each child is expected to match
                /// the path against its own key and ignore the rest.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.Layouts_.OnDiff(path, diff);
                }

                /// <summary>
                /// Anything registered here is disposed together with this entity.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }
                #endregion

                public IComplexCollection<IStage.Types.ILayout> Layouts => Layouts_;
            }
#endif


            #region Root Document
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IStage.cs
            /// <summary>
            /// Wraps a LoroDoc and exposes the Stage document stored under its "root" map.
            /// </summary>
            [PublicAPI]
            internal sealed class DocumentDoc : Pro.Entity.Document.EntityDocumentBase, IStage.Types.IDocumentDoc
            {
                private readonly IStage.Types.Document _entity;

                /// <summary>
                /// Diffs arriving at the document root are routed into the entity tree from here.
                /// </summary>
                public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

                public override void RegisterLinkedDisposable(IDisposable disposable) => _entity.RegisterLinkedDisposable(disposable);

                /// <summary>
                /// The base class is disposed first, then the entity tree, and only on explicit
                /// disposal, not from a finalizer.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                    base.Dispose(disposing);

                    if (disposing)
                    {
                        _entity.Dispose();
                    }
                }

                #region Generatable
                public DocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
                {
                    // Every peer opening the same LoroDoc must use the same "root" container name
                    // to see the same layouts.
                    _entity = new Document(Doc.GetMap(StringExtensions.ToLoroContainerIdLike("root")));
                }

                /// <summary>
                /// Starts from an empty LoroDoc, so the layout collection is empty until edits or
                /// an import arrive.
                /// </summary>
                public DocumentDoc(ulong peerId)
                    : this(new LoroDoc(), peerId)
                { }
                #endregion

                public IComplexCollection<IStage.Types.ILayout> Layouts => _entity.Layouts;
            }
#endif
            #endregion
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IStage.cs
            // There was no mutable type for document because the user should never be instantiating one.

            [PublicAPI]
            internal sealed class Layout : IStage.Types.ILayout, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                /// <summary>
                /// The order of the three children has no dependency on each other; all of them
                /// must follow the new map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    this.Uuid_.UpdateMap(_map);
                    this.Name_.UpdateMap(_map);
                    this.Slide_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    this.Name_.UpdateMapOnInternalMapUpdate(_map);
                    this.Slide_.UpdateMapOnInternalMapUpdate(_map);
                }

                #region ActualProperties

                private GuidObservableProperty Uuid_ { get; }
                private StringObservableProperty Name_ { get; }
                private ComplexObservableProperty<ISlide> Slide_ { get; }
                #endregion

                #region Generatable
                public Layout()
                    : this(new LoroMap())
                {
                }

                /// <summary>
                /// A Layout built directly owns its own map until a parent re-points it through
                /// UpdateMap.
                /// </summary>
                [Obsolete("Every Entity has an owning document")]
                public Layout(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                    // Stored keys carry a numeric suffix, as in "name__2"; these exact strings are
                    // what peers exchange, so they must stay unchanged.
                    Name_ = new StringObservableProperty("name__2", LoroMap);
                    // The slide is a nested entity built by EntityFactory when its map appears.
                    Slide_ = new ComplexObservableProperty<ISlide>("slide__3", LoroMap, new EntityFactory());

                    _linkedDisposables = new CompositeDisposable();

                    // Changes to the uuid, the name or the nested slide all reach the same stream.
                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.Uuid_.WhenChangeHappens,
                            this.Name_.WhenChangeHappens,
                            this.Slide_.WhenChangeHappens,
                        }
                    );
                }


                public void Dispose()
                {
                    this.Uuid_.Dispose();
                    this.Name_.Dispose();
                    this.Slide_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                /// <summary>
                /// Each property gets every diff and reacts only to the path that belongs to it.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.Uuid_.OnDiff(path, diff);
                    this.Name_.OnDiff(path, diff);
                    this.Slide_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }
                #endregion

                public IObservableProperty<Guid> Uuid => Uuid_;
                public IObservableProperty<string> Name => Name_;
                public IComplexObservableProperty<ISlide> Slide => Slide_;
            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IStage.cs
            /// <summary>
            /// Joins a screen and a layout. Both are held as references of type
            /// ICollectionElementType rather than as owned copies.
            /// </summary>
            [PublicAPI]
            internal sealed class ScreenAssignment : IStage.Types.IScreenAssignment, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    this.Screen_.UpdateMap(_map);
                    this.Layout_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.Screen_.UpdateMapOnInternalMapUpdate(_map);
                    this.Layout_.UpdateMapOnInternalMapUpdate(_map);
                }

                #region ActualProperties

                private ComplexObservableProperty<ICollectionElementType> Screen_ { get; }
                private ComplexObservableProperty<ICollectionElementType> Layout_ { get; }
                #endregion

                #region Generatable
                public ScreenAssignment()
                    : this(new LoroMap())
                {
                }

                [Obsolete("Every Entity has an owning document")]
                public ScreenAssignment(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    Screen_ = new ComplexObservableProperty<ICollectionElementType>("screen__1", LoroMap, new EntityFactory());
                    Layout_ = new ComplexObservableProperty<ICollectionElementType>("layout__2", LoroMap, new EntityFactory());

                    _linkedDisposables = new CompositeDisposable();

                    // Uses the params overload of Observable.Merge; this behaves the same as the
                    // array form used by the other entities.
                    this.WhenChangeHappens = Observable.Merge(
                            this.Screen_.WhenChangeHappens,
                            this.Layout_.WhenChangeHappens
                        );
                }


                /// <summary>
                /// Disposing this entity disposes the two reference properties, not the screen or
                /// layout entities they point to elsewhere in the document.
                /// </summary>
                public void Dispose()
                {
                    this.Screen_.Dispose();
                    this.Layout_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.Screen_.OnDiff(path, diff);
                    this.Layout_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }
                #endregion

                public IComplexObservableProperty<ICollectionElementType> Screen => Screen_;
                public IComplexObservableProperty<ICollectionElementType> Layout => Layout_;
            }
#endif


            // There was no mutable type for document because the user should never be instantiating one.

            #region Interface

            /// <inheritdoc cref="Document"/>
            public interface IDocument : IEntity
            {
                public IComplexCollection<IStage.Types.ILayout> Layouts { get; }
            }

            /// <summary>
            /// Generally, this blob handles answering, "What should I draw on this screen now?"
            /// </summary>
            /// <remarks>
            /// Configurable Container Properties:
            /// Properties that are only configured in the context of being within some kind of container. Such as a slide within a layout
            /// </remarks>
            public interface ILayout : IEntity
            {
                /// <summary>
                /// Kept for existing data under "uuid__1". A layout is still identified by its
                /// place in the Document's layouts collection.
                /// </summary>
                [Obsolete("This should be unnecessary")]
                public IObservableProperty<System.Guid> Uuid { get; }
                public IObservableProperty<string> Name { get; }
                public IComplexObservableProperty<ISlide> Slide { get; }
            }

            /// <summary>
            /// When the screen and layout match, what slide should I show?
            /// </summary>
            public interface IScreenAssignment : IEntity
            {
                public IComplexObservableProperty<ICollectionElementType> Screen { get; }
                public IComplexObservableProperty<ICollectionElementType> Layout { get; }
            }
            #endregion
        }
    }
}
