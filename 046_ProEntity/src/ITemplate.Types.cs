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
    public partial interface ITemplate : IEntity
    {
        public partial class Types
        {
            #region Generatable
            public Types()
            {
            }
            #endregion

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITemplate.cs
            [PublicAPI]
            internal sealed class Document : ITemplate.Types.IDocument, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    // Slides must follow the new map, or edits land in the previous one.
                    this.Slides_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.Slides_.UpdateMapOnInternalMapUpdate(_map);
                }

                #region ActualProperties

                private MapCollection<ITemplate.Types.ISlide> Slides_ { get; }
                #endregion

                #region Generatable
                public Document()
                    : this(new LoroMap())
                {
                }

                [Obsolete("Every Entity has an owning document")]
                public Document(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    Slides_ = new MapCollection<ITemplate.Types.ISlide>(LoroMap, "slides__3", new EntityFactory());

                    _linkedDisposables = new CompositeDisposable();

                    // A change inside any slide, or to the set of slides, is reported as a single
                    // Unit.
                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.Slides_.WhenChangeHappens,
                        }
                    );
                }


                public void Dispose()
                {
                    // The collection is released before the map it is bound to.
                    this.Slides_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.Slides_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }
                #endregion

                public IComplexCollection<ITemplate.Types.ISlide> Slides => Slides_;
            }
#endif


            #region Root Document
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITemplate.cs
            [PublicAPI]
            internal sealed class DocumentDoc : Pro.Entity.Document.EntityDocumentBase, ITemplate.Types.IDocumentDoc
            {
                private readonly ITemplate.Types.Document _entity;

                public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

                public override void RegisterLinkedDisposable(IDisposable disposable) => _entity.RegisterLinkedDisposable(disposable);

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
                    // Uses the same "root" map name as the stage document, inside its own LoroDoc
                    // instance.
                    _entity = new Document(Doc.GetMap(StringExtensions.ToLoroContainerIdLike("root")));
                }

                /// <summary>
                /// Opens an empty template document for the given peer.
                /// </summary>
                public DocumentDoc(ulong peerId)
                    : this(new LoroDoc(), peerId)
                { }
                #endregion

                public IComplexCollection<ITemplate.Types.ISlide> Slides => _entity.Slides;
            }
#endif
            #endregion
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITemplate.cs
            // There was no mutable type for document because the user should never be instantiating one.

            [PublicAPI]
            internal sealed class Slide : ITemplate.Types.ISlide, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    this.BaseSlide_.UpdateMap(_map);
                    this.Name_.UpdateMap(_map);
                    this.Actions_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
                    this.Name_.UpdateMapOnInternalMapUpdate(_map);
                    this.Actions_.UpdateMapOnInternalMapUpdate(_map);
                }

                #region ActualProperties

                private ComplexObservableProperty<Pro.Entity.ISlide> BaseSlide_ { get; }
                private StringObservableProperty Name_ { get; }
                private MapCollection<IAction> Actions_ { get; }
                #endregion

                #region Generatable
                public Slide()
                    : this(new LoroMap())
                {
                }

                [Obsolete("Every Entity has an owning document")]
                public Slide(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    BaseSlide_ = new ComplexObservableProperty<Pro.Entity.ISlide>("base_slide__1", LoroMap, new EntityFactory());
                    Name_ = new StringObservableProperty("name__2", LoroMap);
                    // Actions are a keyed collection of IAction entities built by EntityFactory.
                    Actions_ = new MapCollection<IAction>(LoroMap, "actions__3", new EntityFactory());

                    _linkedDisposables = new CompositeDisposable();

                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.BaseSlide_.WhenChangeHappens,
                            this.Name_.WhenChangeHappens,
                            this.Actions_.WhenChangeHappens,
                        }
                    );
                }


                /// <summary>
                /// The base slide, name and actions are disposed before the map that backs them.
                /// </summary>
                public void Dispose()
                {
                    this.BaseSlide_.Dispose();
                    this.Name_.Dispose();
                    this.Actions_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                /// <summary>
                /// The same diff goes to all three children; a diff for another key leaves each
                /// child unchanged.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.BaseSlide_.OnDiff(path, diff);
                    this.Name_.OnDiff(path, diff);
                    this.Actions_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }
                #endregion

                public IComplexObservableProperty<Pro.Entity.ISlide> BaseSlide => BaseSlide_;
                public IObservableProperty<string> Name => Name_;
                public IComplexCollection<IAction> Actions => Actions_;
            }
#endif


            // There was no mutable type for document because the user should never be instantiating one.

            #region Interface

            /// <inheritdoc cref="Document"/>
            public interface IDocument : IEntity
            {
                public IComplexCollection<ITemplate.Types.ISlide> Slides { get; }
            }

            /// <summary>A subslide that combines the properties of a slide with a sequence of actions.</summary>
            public interface ISlide : IEntity
            {
                public IComplexObservableProperty<Pro.Entity.ISlide> BaseSlide { get; }
                public IObservableProperty<string> Name { get; }
                public IComplexCollection<IAction> Actions { get; }
            }
            #endregion
        }
    }
}
