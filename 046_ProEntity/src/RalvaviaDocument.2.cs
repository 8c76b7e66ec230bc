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
    /// implements the <see cref="IRalvaviaDocument"/> interface
    /// </summary>
    internal sealed class RalvaviaDocument : IRalvaviaDocument
    {
        /// <summary>
        /// The map all five properties are bound to; the two update methods replace it and pass the
        /// same value to each property.
        /// </summary>
        private LoroMap _map;
        /// <summary>
        /// Disposables attached from outside, released after everything else in Dispose.
        /// </summary>
        private CompositeDisposable _linkedDisposables;
        private BoolObservableProperty EnableRalvaviaDisplay_;
        private StringObservableProperty RalvaviaLicense_;
        private EnumObservableProperty<IRalvaviaDocument.Types.DisplayType> DisplayType_;
        /// <summary>
        /// Holds a nested slide entity rather than a scalar value.
        /// </summary>
        private ComplexObservableProperty<ITemplate.Types.ISlide> Template_;
        private ComplexObservableProperty<ICopyrightLayout> Layout_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // The field is assigned before forwarding so LoroMap and all five properties use the
            // same map.
            _map = value;
            EnableRalvaviaDisplay_.UpdateMap(_map);
            RalvaviaLicense_.UpdateMap(_map);
            DisplayType_.UpdateMap(_map);
            Template_.UpdateMap(_map);
            Layout_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            // Same order as UpdateMap, but it calls the properties' internal-update variant.
            _map = value;
            EnableRalvaviaDisplay_.UpdateMapOnInternalMapUpdate(_map);
            RalvaviaLicense_.UpdateMapOnInternalMapUpdate(_map);
            DisplayType_.UpdateMapOnInternalMapUpdate(_map);
            Template_.UpdateMapOnInternalMapUpdate(_map);
            Layout_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IObservableProperty<bool> EnableRalvaviaDisplay => EnableRalvaviaDisplay_;

        public IObservableProperty<string> RalvaviaLicense => RalvaviaLicense_;

        public IObservableProperty<IRalvaviaDocument.Types.DisplayType> DisplayType => DisplayType_;

        public IComplexObservableProperty<ITemplate.Types.ISlide> Template => Template_;

        public IComplexObservableProperty<ICopyrightLayout> Layout => Layout_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // Scalar and complex properties are disposed in declaration order before the map they
            // are bound to; linked disposables come last.
            EnableRalvaviaDisplay_.Dispose();
            RalvaviaLicense_.Dispose();
            DisplayType_.Dispose();
            Template_.Dispose();
            Layout_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // No key filtering here: every property, nested ones included, receives the full path
            // and diff.
            EnableRalvaviaDisplay_.OnDiff(path, diff);
            RalvaviaLicense_.OnDiff(path, diff);
            DisplayType_.OnDiff(path, diff);
            Template_.OnDiff(path, diff);
            Layout_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// Starts from a new, empty LoroMap.
        /// </summary>
        public RalvaviaDocument() : this(new())
        {
        }

        public RalvaviaDocument(LoroMap values)
        {
            _map = values;
            // Each string is the map key its property is bound to.
            EnableRalvaviaDisplay_ = new("enable_ralvavia_display__2", LoroMap);
            RalvaviaLicense_ = new("ralvavia_license__3", LoroMap);
            DisplayType_ = new("display_type__4", LoroMap);
            // Each complex property gets its own EntityFactory for building its nested entity.
            Template_ = new("template__5", LoroMap, new EntityFactory());
            Layout_ = new("layout__6", LoroMap, new EntityFactory());
            _linkedDisposables = [];
            // Emits when any of the five properties reports a change, nested template and layout
            // changes included.
            WhenChangeHappens = Observable.Merge(EnableRalvaviaDisplay_.WhenChangeHappens, RalvaviaLicense_.WhenChangeHappens, DisplayType_.WhenChangeHappens, Template_.WhenChangeHappens, Layout_.WhenChangeHappens);
        }


    }


    /// <summary>
    /// Document wrapper that owns a Loro document and exposes its root map as a RalvaviaDocument.
    /// </summary>
    internal sealed class RalvaviaDocumentDoc : Document.EntityDocumentBase, IRalvaviaDocumentDoc
    {
        /// <summary>
        /// The single entity over the document's root map; every property on this wrapper reads
        /// through it.
        /// </summary>
        private readonly RalvaviaDocument _entity;

        #region IDocumentEntity
        /// <inheritdoc cref="Document.IEntityDocument.Entity" path="//node()[self::summary or self::remarks or self::returns]"/>
        public IRalvaviaDocument Entity => _entity;
        #endregion

        #region IDocument
        ///<inheritdoc cref="Document.EntityDocumentBase.Dispose(bool)" path="//node()[self::summary or self::remarks or self::param]"/>
        protected override void Dispose(bool disposing)
        {
            // Base document disposal runs first; the entity is disposed only when disposing is
            // true.
            base.Dispose(disposing);
            if (disposing)
            {
                _entity.Dispose();
            }
        }

        /// <inheritdoc cref="Document.EntityDocumentBase.OnDiff(ReadOnlySpan{PathItem}, Diff)" path="//node()[self::summary or self::remarks or self::param]"/>
        public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            // Diffs arriving at the document level go straight to the entity, which hands them to
            // its properties.
            _entity.OnDiff(path, diff);
        }

        public override void RegisterLinkedDisposable(IDisposable disposable)
        {
            // Registrations are kept by the entity, so they are released when the entity is
            // disposed.
            _entity.RegisterLinkedDisposable(disposable);
        }
        #endregion

        #region ICCliDocument
        public RalvaviaDocumentDoc(Pro.Loro.LoroDoc doc, ulong peerId) : base(doc, peerId)
        {
            // The base constructor has already stored the document, so Doc is set; the entity is
            // built on its "root" map.
            _entity = new(Doc.GetMap("root".ToLoroContainerIdLike()));
        }

        /// <summary>
        /// Creates a new, empty LoroDoc for the given peer id.
        /// </summary>
        public RalvaviaDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
        {
        }


        /// <summary>
        /// These members pass through to the entity, so the wrapper and Entity return the same
        /// property instances.
        /// </summary>
        public IObservableProperty<bool> EnableRalvaviaDisplay => _entity.EnableRalvaviaDisplay;

        public IObservableProperty<string> RalvaviaLicense => _entity.RalvaviaLicense;

        public IObservableProperty<IRalvaviaDocument.Types.DisplayType> DisplayType => _entity.DisplayType;

        public IComplexObservableProperty<ITemplate.Types.ISlide> Template => _entity.Template;

        public IComplexObservableProperty<ICopyrightLayout> Layout => _entity.Layout;
        #endregion
    }
}
