/*
 * Binds stroke, text and background-effect records to Loro maps, exposing each stored key as an
 * observable property or keyed collection that reads and writes that key in the current map. Each
 * record class owns its map and hands it to every child at construction; map swaps go through
 * UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto. Those swaps re-point every child before
 * the old map is disposed. CRDT diffs arrive through OnDiff and are passed unchanged to each
 * child. Child change notifications climb back through OnChildChanged, which forwards to the
 * parent sink and publishes the changed field's name. EffectTypeFactory picks the
 * background-effect variant for a map from its "__tag" entry.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.Extensions.LoroMapExtensions;
using static Pro.Entity.Extensions.StringExtensions;

namespace Pro.Entity;

public partial interface IGraphics  : System.IDisposable
{
    public partial class Types
    {
                internal sealed partial class Stroke : System.IDisposable
                {
                    /// <summary>
                    /// Moves the stroke onto another map and has each of the four properties write
                    /// into it. The old map is disposed only after all four properties have been
                    /// re-pointed, so none of them is left reading a disposed map during the swap.
                    /// </summary>
                    public  void WriteInto(LoroMap value) {
                        // The previous map is kept in a local because _map is overwritten on the
                        // next line, and the reference is still needed for the identity check and
                        // disposal at the end.
                        var old = _map;
                        _map = value;
                                                                    // Every property receives the field _map, which
                                                                    // already holds the new value, not the old reference
                                                                    // kept in the local.
                                                                    Style_.WriteInto(_map);
                                                                        Width_.WriteInto(_map);
                                                                        Color_.WriteInto(_map);
                                                                        Enable_.WriteInto(_map);
                                                                        // Passing the map the stroke already holds is a
                                                                        // no-op apart from the writes; skipping disposal in
                                                                        // that case keeps the live map from being disposed
                                                                        // out from under the properties.
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                    }

                    
                    /// <summary>
                    /// Convenience overload that backs the stroke with a fresh, empty map and no
                    /// parent.
                    /// </summary>
                    public Stroke(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                    /// <summary>
                    /// Wires the four Stroke fields to their keys in the supplied map. The map
                    /// becomes owned by this object: Dispose and every map swap dispose it. The
                    /// optional parent is handed to each property at construction; Connect can
                    /// supply one later.
                    /// </summary>
                    public Stroke(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        // _map must be assigned before the properties below are built, because
                        // each one is constructed from the LoroMap property and so reads this
                        // field.
                        _map = values;
                        // The string arguments are the keys inside the map ("style", "width",
                        // "color", "enable"), while change notifications use the C# property names
                        // attached further down. The two spellings are independent.
                        Style_ = new EnumObservableProperty<IGraphics.Types.IStroke.Types.Style>("style", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Width_ = new DoubleObservableProperty("width", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // Color is stored through the ColorExtension serializer pair, so the
                            // property converts between the stored value and Color on every read
                            // and write instead of storing a primitive.
                            Color_ = new AtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Enable_ = new BoolObservableProperty("enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // The composite that holds the disposables registered through
                            // RegisterLinkedDisposable. It must exist before any registration; the
                            // constructor creates it after the properties, and nothing is
                            // registered in between.
                            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                        // Each property reports changes back to this object under its public
                        // property name, so OnChildChanged receives "Style", "Width", "Color" or
                        // "Enable", and those names are what WhenFieldChanges emits.
                        Style_.AttachChangeSink(this, nameof(Style));
                            Width_.AttachChangeSink(this, nameof(Width));
                            Color_.AttachChangeSink(this, nameof(Color));
                            Enable_.AttachChangeSink(this, nameof(Enable));
                        
                    }
                    
                    
                    /// <summary>
                    /// Hands the parent to each of the four properties. It is for instances built
                    /// without a parent, or moved under a new one after construction.
                    /// </summary>
                    public void Connect( IParent parent )
                    {
                        Style_.Connect( parent );
                            Width_.Connect( parent );
                            Color_.Connect( parent );
                            Enable_.Connect( parent );
                        
                    }
                                        
                    /// <summary>
                    /// Tears down in dependency order. Linked disposables go first, then the
                    /// properties that read the map, then the map itself, and the field-change
                    /// stream is handled last. Disposing the map before the properties would leave
                    /// them holding a disposed map while they release.
                    /// </summary>
                    public void Dispose()
                    {

                        
                        // Disposes, rather than clears, the linked composite. Under Rx rules any
                        // disposable registered afterwards is disposed as soon as it is added.
                        _linkedDisposables.Dispose();
                        Style_.Dispose();
                            Width_.Dispose();
                            Color_.Dispose();
                            Enable_.Dispose();
                        
                        // The map is owned by this object, so it is disposed here even though the
                        // properties were only given a reference to it.
                        LoroMap.Dispose();
                        
                        // The field is passed by reference, so the helper works on the same
                        // subject field that WhenFieldChanges and OnChildChanged use.
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    
                    
                    
                    
                    
                    
                    
                    /// <summary>
                    /// Broadcasts one CRDT diff to every property with the same path and diff. The
                    /// stroke does no routing of its own, so adding a field means adding it here or
                    /// it will not see remote changes.
                    /// </summary>
                    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
                    {
                                                                    Style_.OnDiff(path, diff);
                                                                        Width_.OnDiff(path, diff);
                                                                        Color_.OnDiff(path, diff);
                                                                        Enable_.OnDiff(path, diff);
                                                            }

                    /// <summary>
                    /// Ties an external disposable's lifetime to this stroke. The helper receives
                    /// the composite and returns the handle the caller keeps.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// When reusable is true the composite is cleared: its contents are disposed
                    /// and removed, but it stays usable for new registrations. Otherwise the
                    /// composite itself is disposed. Stroke has only scalar properties, so nothing
                    /// further is cascaded.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // The clear branch returns early so the composite is never disposed when
                        // the object is meant to be reused.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                            return;
                        }

                        // After this, the object can no longer accept registrations without having
                        // them disposed immediately, so callers use false only when the stroke is
                        // being discarded.
                        _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Records the parent sink and the name this stroke is known by in its parent.
                    /// OnChildChanged later notifies that sink.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Called by each property under the name attached in the constructor. The
                    /// parent sink is notified first, then the name is published locally.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        // The parent is notified without the child's name; the parent already
                        // knows this stroke by the name passed to AttachChangeSink.
                        __changeSink.Notify();
                        // The subject field is read once with a volatile read, so the null check
                        // and OnNext act on the same value even if another thread replaces or
                        // clears the field. A null field means the name is simply not published.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Streams the public names of fields that changed, for example "Width" after a
                    /// width edit, fed by OnChildChanged.
                    /// </summary>
                    public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Drops the field name and emits Unit for every field change, for subscribers
                    /// that only care that something changed.
                    /// </summary>
                    public System.IObservable<Unit> WhenChangeHappens =>
                        WhenFieldChanges.Select(_ => Unit.Default);
                    
                    /// <summary>
                    /// Exposes the backing field through the read-only property interface; the
                    /// concrete type stays internal to this class.
                    /// </summary>
                    public IObservableProperty< IGraphics.Types.IStroke.Types.Style > Style {
                        get {
                            return Style_ ;
                        }
                    }
                        
                    public IObservableProperty< double > Width {
                        get {
                            return Width_ ;
                        }
                    }
                        
                    public IObservableProperty< Color > Color {
                        get {
                            return Color_ ;
                        }
                    }
                        
                    public IObservableProperty< bool > Enable {
                        get {
                            return Enable_ ;
                        }
                    }
                        }
                internal sealed partial class Text : System.IDisposable
                {
                    /// <summary>
                    /// Exposes the current backing map. The constructor builds its children from
                    /// this property, and Dispose disposes the map through it.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Re-points the text record and all ten children at another map using each
                    /// child's UpdateMap, then disposes the old map if it is a different instance.
                    /// For example, passing the current map again updates the children but keeps
                    /// the map alive.
                    /// </summary>
                    public  void UpdateMap(LoroMap value) {
                        var old = _map;
                        _map = value;
                                                                    Attributes_.UpdateMap(_map);
                                                                        Shadow_.UpdateMap(_map);
                                                                        RtfData_.UpdateMap(_map);
                                                                        VerticalAlignment_.UpdateMap(_map);
                                                                        ScaleBehavior_.UpdateMap(_map);
                                                                        Margins_.UpdateMap(_map);
                                                                        Transform_.UpdateMap(_map);
                                                                        TransformDelimiter_.UpdateMap(_map);
                                                                        ChordPro_.UpdateMap(_map);
                                                                        AlternateTexts_.UpdateMap(_map);
                                                                        // The identity check prevents disposing the map that
                                                                        // _map and every child now refer to when the same
                                                                        // instance is passed back.
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                    }
                    /// <summary>
                    /// Same swap as UpdateMap, but each child is called through its
                    /// UpdateMapOnInternalMapUpdate variant, so the two entry points differ only in
                    /// the method the children receive. The child order and the final disposal are
                    /// identical.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                        var old = _map;
                        _map = value;
                                                                    Attributes_.UpdateMapOnInternalMapUpdate(_map);
                                                                        Shadow_.UpdateMapOnInternalMapUpdate(_map);
                                                                        RtfData_.UpdateMapOnInternalMapUpdate(_map);
                                                                        VerticalAlignment_.UpdateMapOnInternalMapUpdate(_map);
                                                                        ScaleBehavior_.UpdateMapOnInternalMapUpdate(_map);
                                                                        Margins_.UpdateMapOnInternalMapUpdate(_map);
                                                                        Transform_.UpdateMapOnInternalMapUpdate(_map);
                                                                        TransformDelimiter_.UpdateMapOnInternalMapUpdate(_map);
                                                                        ChordPro_.UpdateMapOnInternalMapUpdate(_map);
                                                                        AlternateTexts_.UpdateMapOnInternalMapUpdate(_map);
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                    }
                    /// <summary>
                    /// Re-points the record at the given map and asks every child to write its
                    /// state into it, as Stroke.WriteInto does, covering all ten Text fields
                    /// including the alternate-text dictionary.
                    /// </summary>
                    public  void WriteInto(LoroMap value) {
                        var old = _map;
                        _map = value;
                                                                    Attributes_.WriteInto(_map);
                                                                        Shadow_.WriteInto(_map);
                                                                        RtfData_.WriteInto(_map);
                                                                        VerticalAlignment_.WriteInto(_map);
                                                                        ScaleBehavior_.WriteInto(_map);
                                                                        Margins_.WriteInto(_map);
                                                                        Transform_.WriteInto(_map);
                                                                        TransformDelimiter_.WriteInto(_map);
                                                                        ChordPro_.WriteInto(_map);
                                                                        AlternateTexts_.WriteInto(_map);
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                    }

                    
                    /// <summary>
                    /// Convenience overload that starts the text record on a new empty map with no
                    /// parent.
                    /// </summary>
                    public Text(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                    /// <summary>
                    /// Builds the ten Text children over the supplied map, which this object then
                    /// owns. Complex and optional-complex children receive the values factory
                    /// itself to construct nested records. Scalar children receive only its
                    /// ErrorReporter.
                    /// </summary>
                    public Text(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // Attributes and ChordPro use the optional complex property type, while
                        // Shadow and Margins use the plain complex type. Callers reading
                        // Attributes or ChordPro must allow for the value being absent.
                        Attributes_ = new OptionalComplexObservableProperty< IGraphics.Types.IText.Types.IAttributes >("attributes", LoroMap, (_valuesFactory), _scheduler, _valuesFactory.ErrorReporter, parent);
                            Shadow_ = new ComplexObservableProperty< IGraphics.Types.IShadow >("shadow", LoroMap, (_valuesFactory), _scheduler, _valuesFactory.ErrorReporter, parent);
                            // RtfData is an optional byte array stored under "rtf_data"; the
                            // public property still exposes it as byte[].
                            RtfData_ = new OptionalBytesObservableProperty("rtf_data", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            VerticalAlignment_ = new EnumObservableProperty<IGraphics.Types.IText.Types.VerticalAlignment>("vertical_alignment", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            ScaleBehavior_ = new EnumObservableProperty<IGraphics.Types.IText.Types.ScaleBehavior>("scale_behavior", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Margins_ = new ComplexObservableProperty< IGraphics.Types.IEdgeInsets >("margins", LoroMap, (_valuesFactory), _scheduler, _valuesFactory.ErrorReporter, parent);
                            Transform_ = new EnumObservableProperty<IGraphics.Types.IText.Types.Transform>("transform", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // Keys are used exactly as written. This one is "transformDelimiter",
                            // while the other fields use underscore spellings such as
                            // "vertical_alignment", and a stored document must use the same
                            // spelling to be read.
                            TransformDelimiter_ = new StringObservableProperty("transformDelimiter", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            ChordPro_ = new OptionalComplexObservableProperty< IGraphics.Types.IText.Types.IChordPro >("chord_pro", LoroMap, (_valuesFactory), _scheduler, _valuesFactory.ErrorReporter, parent);
                            // The dictionary takes the map before its key, unlike the properties
                            // above. The StringCrdtKeySerializer converts the string keys of the
                            // alternate-text entries to and from their stored form.
                            AlternateTexts_ = new MapDictionary< string, IGraphics.Types.IText.Types.IAlternateText >(LoroMap, "alternate_texts", (_valuesFactory), new StringCrdtKeySerializer(), _scheduler, _valuesFactory.ErrorReporter, parent);
                            // The linked-disposable composite is created only after all ten
                            // children are built and before any change sink is attached.
                            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                        // Each child reports under its public property name, so WhenFieldChanges
                        // emits names such as "Margins" or "AlternateTexts", not map keys.
                        Attributes_.AttachChangeSink(this, nameof(Attributes));
                            Shadow_.AttachChangeSink(this, nameof(Shadow));
                            RtfData_.AttachChangeSink(this, nameof(RtfData));
                            VerticalAlignment_.AttachChangeSink(this, nameof(VerticalAlignment));
                            ScaleBehavior_.AttachChangeSink(this, nameof(ScaleBehavior));
                            Margins_.AttachChangeSink(this, nameof(Margins));
                            Transform_.AttachChangeSink(this, nameof(Transform));
                            TransformDelimiter_.AttachChangeSink(this, nameof(TransformDelimiter));
                            ChordPro_.AttachChangeSink(this, nameof(ChordPro));
                            AlternateTexts_.AttachChangeSink(this, nameof(AlternateTexts));
                        
                    }
                    
                    
                    /// <summary>
                    /// Passes the parent to all ten children, the dictionary included, in the same
                    /// order they were constructed.
                    /// </summary>
                    public void Connect( IParent parent )
                    {
                        Attributes_.Connect( parent );
                            Shadow_.Connect( parent );
                            RtfData_.Connect( parent );
                            VerticalAlignment_.Connect( parent );
                            ScaleBehavior_.Connect( parent );
                            Margins_.Connect( parent );
                            Transform_.Connect( parent );
                            TransformDelimiter_.Connect( parent );
                            ChordPro_.Connect( parent );
                            AlternateTexts_.Connect( parent );
                        
                    }
                                        
                    /// <summary>
                    /// Releases in the same order as Stroke.Dispose: linked disposables, then all
                    /// ten children, then the owned map, then the field-change stream.
                    /// </summary>
                    public void Dispose()
                    {

                        
                        _linkedDisposables.Dispose();
                        Attributes_.Dispose();
                            Shadow_.Dispose();
                            RtfData_.Dispose();
                            VerticalAlignment_.Dispose();
                            ScaleBehavior_.Dispose();
                            Margins_.Dispose();
                            Transform_.Dispose();
                            TransformDelimiter_.Dispose();
                            ChordPro_.Dispose();
                            AlternateTexts_.Dispose();
                        
                        // Disposed after every child so no child outlives the map it reads from.
                        LoroMap.Dispose();
                        
                        // Handled last so OnChildChanged calls raised while the children were
                        // disposing above still find the subject field.
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    
                    
                    
                    
                    
                    
                    
                    /// <summary>
                    /// Gives all ten children the same path and diff, the alternate-text dictionary
                    /// included. A field left out of this list would stop reflecting incoming CRDT
                    /// changes.
                    /// </summary>
                    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
                    {
                                                                    Attributes_.OnDiff(path, diff);
                                                                        Shadow_.OnDiff(path, diff);
                                                                        RtfData_.OnDiff(path, diff);
                                                                        VerticalAlignment_.OnDiff(path, diff);
                                                                        ScaleBehavior_.OnDiff(path, diff);
                                                                        Margins_.OnDiff(path, diff);
                                                                        Transform_.OnDiff(path, diff);
                                                                        TransformDelimiter_.OnDiff(path, diff);
                                                                        ChordPro_.OnDiff(path, diff);
                                                                        AlternateTexts_.OnDiff(path, diff);
                                                            }

                    /// <summary>
                    /// Registers an external disposable in this record's composite through the
                    /// shared helper and returns the handle from the helper.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Unlike Stroke, this does not return after clearing. Both branches fall
                    /// through so the release also cascades to the nested children.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                        // Only the children that hold nested records get the cascade: the two
                        // complex properties, the two optional complex properties and the
                        // dictionary. Scalar properties are skipped. The same reusable flag is
                        // passed down, so a reusable release clears the whole subtree and a final
                        // one disposes it.
                        Attributes_.ReleaseLinkedDisposables(reusable);
                        Shadow_.ReleaseLinkedDisposables(reusable);
                        Margins_.ReleaseLinkedDisposables(reusable);
                        ChordPro_.ReleaseLinkedDisposables(reusable);
                        AlternateTexts_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Notifies the parent sink, then publishes the changed child's name on the
                    /// local stream through one volatile read of the subject field.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Stream of public field names reported by the ten children; the names come
                    /// from the nameof arguments in the constructor.
                    /// </summary>
                    public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public System.IObservable<Unit> WhenChangeHappens =>
                        WhenFieldChanges.Select(_ => Unit.Default);
                    
                    /// <summary>
                    /// Typed as a complex property so callers get the nested-record interface
                    /// rather than a plain value.
                    /// </summary>
                    public IComplexObservableProperty< IGraphics.Types.IText.Types.IAttributes > Attributes {
                        get {
                            return Attributes_ ;
                        }
                    }
                        
                    public IComplexObservableProperty< IGraphics.Types.IShadow > Shadow {
                        get {
                            return Shadow_ ;
                        }
                    }
                        
                    /// <summary>
                    /// Exposed through the plain property interface as byte[], although the backing
                    /// field is the optional bytes type.
                    /// </summary>
                    public IObservableProperty< byte[] > RtfData {
                        get {
                            return RtfData_ ;
                        }
                    }
                        
                    public IObservableProperty< IGraphics.Types.IText.Types.VerticalAlignment > VerticalAlignment {
                        get {
                            return VerticalAlignment_ ;
                        }
                    }
                        
                    public IObservableProperty< IGraphics.Types.IText.Types.ScaleBehavior > ScaleBehavior {
                        get {
                            return ScaleBehavior_ ;
                        }
                    }
                        
                    public IComplexObservableProperty< IGraphics.Types.IEdgeInsets > Margins {
                        get {
                            return Margins_ ;
                        }
                    }
                        
                    public IObservableProperty< IGraphics.Types.IText.Types.Transform > Transform {
                        get {
                            return Transform_ ;
                        }
                    }
                        
                    public IObservableProperty< string > TransformDelimiter {
                        get {
                            return TransformDelimiter_ ;
                        }
                    }
                        
                    public IComplexObservableProperty< IGraphics.Types.IText.Types.IChordPro > ChordPro {
                        get {
                            return ChordPro_ ;
                        }
                    }
                        
                    /// <summary>
                    /// Keyed view of the alternate texts, backed by the nested map stored under
                    /// "alternate_texts".
                    /// </summary>
                    public IKeyedCollection< string, IGraphics.Types.IText.Types.IAlternateText > AlternateTexts {
                        get {
                            return AlternateTexts_ ;
                        }
                    }
                        }
        public partial interface IBackgroundEffect : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class BackgroundEffect : System.IDisposable
        {
        }
        internal sealed partial class EdgeInsets : System.IDisposable
        {
        }
        public partial interface IElement : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Element : System.IDisposable
        {
        }
        public partial interface IFeather : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Feather : System.IDisposable
        {
        }
        public partial interface IFill : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Fill : System.IDisposable
        {
        }
        public partial interface IGradient : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Gradient : System.IDisposable
        {
        }
        public partial interface IPath : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Path : System.IDisposable
        {
        }
        public partial interface IShadow : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Shadow : System.IDisposable
        {
        }
        public partial interface IStroke : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        public partial interface IText : System.IDisposable
        {
            public partial class Types
            {
            }
        }
        public partial interface IBackgroundEffect
        {
            public partial class Types
            {
                              internal sealed partial class BackgroundEffectBlur : System.IDisposable
                    {
                        /// <summary>
                        /// Current backing map. The two double properties were built from it and
                        /// are re-pointed whenever it is swapped.
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap => _map;
                        /// <summary>
                        /// Re-points both properties with UpdateMap before disposing the previous
                        /// map, and only when it is a different instance.
                        /// </summary>
                        public  void UpdateMap(Pro.Loro.LoroMap value) {
                            var old = _map;
                            _map = value;
                                                                        Saturation_.UpdateMap(_map);
                                                                            BlurAmount_.UpdateMap(_map);
                                                                            // Passing the current map again leaves it alive;
                                                                            // only a replaced instance is disposed.
                                                                            if(!ReferenceEquals(old, value)) { old.Dispose(); }
                        }
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                            var old = _map;
                            _map = value;
                                                                        Saturation_.UpdateMapOnInternalMapUpdate(_map);
                                                                            BlurAmount_.UpdateMapOnInternalMapUpdate(_map);
                                                                            if(!ReferenceEquals(old, value)) { old.Dispose(); }
                        }
                        public  void WriteInto(Pro.Loro.LoroMap value) {
                            var old = _map;
                            _map = value;
                                                                        Saturation_.WriteInto(_map);
                                                                            BlurAmount_.WriteInto(_map);
                                                                            if(!ReferenceEquals(old, value)) { old.Dispose(); }
                        }

                        
                        /// <summary>
                        /// Convenience overload that backs the blur effect with a fresh empty map.
                        /// </summary>
                        public BackgroundEffectBlur(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        /// <summary>
                        /// Builds the two blur fields over the supplied map, which this object owns
                        /// from here on.
                        /// </summary>
                        public BackgroundEffectBlur(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // Both blur values are doubles stored under "saturation" and
                            // "blur_amount"; no range is enforced by this constructor.
                            Saturation_ = new DoubleObservableProperty("saturation", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                BlurAmount_ = new DoubleObservableProperty("blur_amount", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                            // Changes are reported under "Saturation" and "BlurAmount", the names
                            // WhenFieldChanges emits for this effect.
                            Saturation_.AttachChangeSink(this, nameof(Saturation));
                                BlurAmount_.AttachChangeSink(this, nameof(BlurAmount));
                            
                        }
                        
                        
                        public void Connect( IParent parent )
                        {
                            Saturation_.Connect( parent );
                                BlurAmount_.Connect( parent );
                            
                        }
                                            
                        /// <summary>
                        /// Releases linked disposables, then both properties, then the owned map,
                        /// and handles the field-change stream last.
                        /// </summary>
                        public void Dispose()
                        {

                            
                            _linkedDisposables.Dispose();
                            Saturation_.Dispose();
                                BlurAmount_.Dispose();
                            
                            LoroMap.Dispose();
                            
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        
                        
                        
                        
                        
                        
                        /// <summary>
                        /// Forwards the diff to both properties unchanged.
                        /// </summary>
                        public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                                                                        Saturation_.OnDiff(path, diff);
                                                                            BlurAmount_.OnDiff(path, diff);
                                                                }

                        public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                        {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// Clears and keeps the composite when reusable, otherwise disposes it.
                        /// There are no nested children to cascade to.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            if (reusable)
                            {
                                _linkedDisposables.Clear();
                                return;
                            }

                            _linkedDisposables.Dispose();
                        }

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            __changeSink.Attach(sink, name);
                        }

                        /// <summary>
                        /// Forwards the change to the parent sink, then publishes the child name if
                        /// the subject field is non-null.
                        /// </summary>
                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                        public System.IObservable<Unit> WhenChangeHappens =>
                            WhenFieldChanges.Select(_ => Unit.Default);
                        
                        /// <summary>
                        /// Read-only access to the saturation property; writes go through the
                        /// property interface.
                        /// </summary>
                        public IObservableProperty< double > Saturation {
                            get {
                                return Saturation_ ;
                            }
                        }
                            
                        public IObservableProperty< double > BlurAmount {
                            get {
                                return BlurAmount_ ;
                            }
                        }
                    }
                
                              internal sealed partial class BackgroundEffectInvert : System.IDisposable
                    {
                        /// <summary>
                        /// The invert effect has no fields, so the map is only held, swapped and
                        /// disposed.
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap => _map;
                        /// <summary>
                        /// With no children to re-point, each map-swapping method reduces to
                        /// replacing _map and disposing the old instance when it differs.
                        /// </summary>
                        public  void UpdateMap(Pro.Loro.LoroMap value) {
                            var old = _map;
                            _map = value;
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                        }
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                            var old = _map;
                            _map = value;
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                        }
                        public  void WriteInto(Pro.Loro.LoroMap value) {
                            var old = _map;
                            _map = value;
                                                                        if(!ReferenceEquals(old, value)) { old.Dispose(); }
                        }

                        
                        /// <summary>
                        /// Convenience overload that backs the invert effect with a fresh empty
                        /// map.
                        /// </summary>
                        public BackgroundEffectInvert(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        public BackgroundEffectInvert(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The parent argument is accepted but unused, because there are no
                            // children to hand it to.
                            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                        }
                        
                        
                        /// <summary>
                        /// Nothing to connect: the invert effect has no child properties.
                        /// </summary>
                        public void Connect( IParent parent )
                        {
                            
                        }
                                            
                        /// <summary>
                        /// Releases linked disposables, then the owned map, then handles the
                        /// field-change stream.
                        /// </summary>
                        public void Dispose()
                        {

                            
                            _linkedDisposables.Dispose();
                            
                            LoroMap.Dispose();
                            
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        
                        
                        
                        
                        
                        
                        /// <summary>
                        /// Diffs are accepted and ignored, since no stored field belongs to this
                        /// effect.
                        /// </summary>
                        public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                                                            }

                        public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                        {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// Same clear-or-dispose choice as the other records, with nothing to
                        /// cascade.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            if (reusable)
                            {
                                _linkedDisposables.Clear();
                                return;
                            }

                            _linkedDisposables.Dispose();
                        }

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            __changeSink.Attach(sink, name);
                        }

                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                        public System.IObservable<Unit> WhenChangeHappens =>
                            WhenFieldChanges.Select(_ => Unit.Default);
                        }
                
                    internal partial class EffectTypeFactory  
                    {
                        /// <summary>
                        /// Holds the values factory and scheduler that every effect variant built
                        /// by this factory receives.
                        /// </summary>
                        public EffectTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                        }
                                            /// <summary>
                                            /// Picks the variant from the string in "__tag". Both
                                            /// "backgroundBlur" and "backgroundBlur__2" yield
                                            /// BackgroundBlur, and both invert tags yield
                                            /// BackgroundInvert. Any other value returns null, and
                                            /// callers must handle that.
                                            /// </summary>
                                            public IGraphics.Types.IBackgroundEffect.Types.IEffectType? CreateInstance(LoroMap map, IParent? parent = null)
                        {
                            // The tag is read once and matched against exact strings. For example,
                            // a tag of "backgroundBlur__2" falls into the second arm and builds
                            // the same blur type as the plain tag.
                            return map.Read("__tag", entry => entry.ToStringValue()) switch
                            {
                                "backgroundBlur" => new IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundBlur(_valuesFactory, _scheduler, map, parent),
                                    "backgroundBlur__2" => new IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundBlur(_valuesFactory, _scheduler, map, parent),
                                    "backgroundInvert" => new IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundInvert(_valuesFactory, _scheduler, map, parent),
                                    "backgroundInvert__3" => new IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundInvert(_valuesFactory, _scheduler, map, parent),
                                    
                                _ => null
                            };
                        }
                        /// <summary>
                        /// The key CreateInstance switches on and CreateDefault writes, so callers
                        /// can find the variant selector in a map.
                        /// </summary>
                        public string SelectionKey => "__tag";
                        /// <summary>
                        /// Builds a BackgroundBlur over the map immediately, but does not write the
                        /// tag yet. The tag write is folded into the returned hook, which the
                        /// caller must run, typically before committing.
                        /// </summary>
                        public IGraphics.Types.IBackgroundEffect.Types.IEffectType CreateDefault(LoroMap map, System.Action? preCommitHook, IParent parent, out System.Action updatedPreCommitHook)
                        {
                            // The new hook runs the caller's hook first, if any, and then inserts
                            // the tag, so existing pre-commit work keeps its place ahead of the
                            // tag write.
                            updatedPreCommitHook = () =>
                            {
                                preCommitHook?.Invoke();
                                // Until this hook runs, a map that had no tag would make
                                // CreateInstance return null, because the default variant is only
                                // marked here.
                                map.Insert("__tag", "backgroundBlur".ToLoroValueLike());
                            };
                            // The returned instance already uses the map, so field writes made
                            // before the hook runs land in the same map the tag is later added to.
                            return new IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundBlur(_valuesFactory, _scheduler, map, parent);
                        }
                    }
                                }
        }
        public partial interface IElement
        {
            public partial class Types
            {
                          internal partial class MaskFactory  
    {
        /// <summary>
        /// Stores only the values factory and scheduler that the factory keeps for building masks.
        /// </summary>
        public MaskFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
        }
    }
                }
        }
    }
}
