/*
 * Models text attributes, ChordPro settings, a cut-out fill, a gradient fill and a line fill mask,
 * each backed by a LoroMap whose keys are wrapped by typed observable properties. Each constructor
 * binds every wrapper to a fixed snake_case key in the map and registers the entity as that
 * wrapper's change sink under the public member name. A child's change therefore reaches
 * OnChildChanged, which notifies the entity's own sink and emits on WhenFieldChanges. Connect,
 * OnDiff and Dispose pass the call to each child in declaration order. The map-swapping methods
 * rebind every child to the new map before the old one is disposed, and linked disposables live in
 * a CompositeDisposable that is released either for reuse or for good.
 */
using System;
using System.Collections.Immutable;

using Pro.Common;

using Pro.Loro;

using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;


namespace Pro.Entity;

public partial interface IGraphics: IDisposable
{
	public partial class Types
	{
		public partial interface IText: IDisposable
		{
			public partial class Types
			{
								internal sealed partial class Attributes: IDisposable
				{
					/// <summary>
					/// Builds one wrapper per stored attribute. Each wrapper reads and writes its
					/// own key in the map passed as values, reports errors through the factory's
					/// ErrorReporter and receives parent, which may be null. _map is assigned
					/// before any wrapper is created, because every wrapper is handed LoroMap.
					/// </summary>
					public Attributes(ValuesFactory valuesFactory
						, IEntityScheduler scheduler
						,LoroMap values
						,IParent? parent = default
					)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map=values;
						// Font, the four colors, and the underline, paragraph and strikethrough
						// styles use Optional wrappers. Capitalization, kerning, superscript,
						// stroke width and ligature style use plain enum, double or int wrappers.
						Font_=new OptionalAtomicObservableProperty<Font>("font",LoroMap,FontExtension.Deserialize,FontExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent);
						Capitalization_=new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("capitalization",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						UnderlineStyle_=new OptionalComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("underline_style",LoroMap,_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent);
						// All four color wrappers share the ColorExtension Deserialize and
						// Serialize pair to convert between the stored form and Color.
						UnderlineColor_=new OptionalAtomicObservableProperty<Color>("underline_color",LoroMap,ColorExtension.Deserialize,ColorExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent);
						ParagraphStyle_=new OptionalComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>("paragraph_style",LoroMap,_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent);
						Kerning_=new DoubleObservableProperty("kerning",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						Superscript_=new IntObservableProperty("superscript",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						StrikethroughStyle_=new OptionalComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("strikethrough_style",LoroMap,_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent);
						StrikethroughColor_=new OptionalAtomicObservableProperty<Color>("strikethrough_color",LoroMap,ColorExtension.Deserialize,ColorExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent);
						StrokeWidth_=new DoubleObservableProperty("stroke_width",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						StrokeColor_=new OptionalAtomicObservableProperty<Color>("stroke_color",LoroMap,ColorExtension.Deserialize,ColorExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent);
						// The custom attributes collection takes the map first and the key second,
						// the reverse of the argument order the property wrappers use.
						CustomAttributes_=new MapCollection<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>(LoroMap,"custom_attributes",_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent);
						BackgroundColor_=new OptionalAtomicObservableProperty<Color>("background_color",LoroMap,ColorExtension.Deserialize,ColorExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent);
						LigatureStyle_=new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle>("ligature_style",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						// Fill is a union-valued property. It is handed a FillFactory built from
						// the same values factory and scheduler as the rest of the entity.
						Fill_=new OptionalUnionObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IFill>("fill",LoroMap,new IGraphics.Types.IText.Types.IAttributes.Types.FillFactory(_valuesFactory,_scheduler),_scheduler,_valuesFactory.ErrorReporter,parent);
						_linkedDisposables=new CompositeDisposable();
					    // Each child reports under the public property name and not its stored
					    // key, so WhenFieldChanges emits "UnderlineStyle" rather than
					    // "underline_style".
					    Font_.AttachChangeSink(this, nameof(Font));
					    Capitalization_.AttachChangeSink(this, nameof(Capitalization));
					    UnderlineStyle_.AttachChangeSink(this, nameof(UnderlineStyle));
					    UnderlineColor_.AttachChangeSink(this, nameof(UnderlineColor));
					    ParagraphStyle_.AttachChangeSink(this, nameof(ParagraphStyle));
					    Kerning_.AttachChangeSink(this, nameof(Kerning));
					    Superscript_.AttachChangeSink(this, nameof(Superscript));
					    StrikethroughStyle_.AttachChangeSink(this, nameof(StrikethroughStyle));
					    StrikethroughColor_.AttachChangeSink(this, nameof(StrikethroughColor));
					    StrokeWidth_.AttachChangeSink(this, nameof(StrokeWidth));
					    StrokeColor_.AttachChangeSink(this, nameof(StrokeColor));
					    CustomAttributes_.AttachChangeSink(this, nameof(CustomAttributes));
					    BackgroundColor_.AttachChangeSink(this, nameof(BackgroundColor));
					    LigatureStyle_.AttachChangeSink(this, nameof(LigatureStyle));
					    Fill_.AttachChangeSink(this, nameof(Fill));
					}
				    
				    
				    /// <summary>
				    /// Passes the same parent to all fifteen children. The entity itself keeps no
				    /// reference to it here.
				    /// </summary>
				    public void Connect(IParent parent)
				    {
					    Font_.Connect(parent);
					    Capitalization_.Connect(parent);
					    UnderlineStyle_.Connect(parent);
					    UnderlineColor_.Connect(parent);
					    ParagraphStyle_.Connect(parent);
					    Kerning_.Connect(parent);
					    Superscript_.Connect(parent);
					    StrikethroughStyle_.Connect(parent);
					    StrikethroughColor_.Connect(parent);
					    StrokeWidth_.Connect(parent);
					    StrokeColor_.Connect(parent);
					    CustomAttributes_.Connect(parent);
					    BackgroundColor_.Connect(parent);
					    LigatureStyle_.Connect(parent);
					    Fill_.Connect(parent);
				    }
				    
				    /// <summary>
				    /// Order matters. Linked disposables go first, then every child wrapper, then
				    /// the map the wrappers were bound to, and last the field-change stream is
				    /// completed. Calling Dispose again on a CompositeDisposable already disposed
				    /// by ReleaseLinkedDisposables(false) has no effect.
				    /// </summary>
				    public void Dispose()
				    {
					    _linkedDisposables.Dispose();
					    Font_.Dispose();
					    Capitalization_.Dispose();
					    UnderlineStyle_.Dispose();
					    UnderlineColor_.Dispose();
					    ParagraphStyle_.Dispose();
					    Kerning_.Dispose();
					    Superscript_.Dispose();
					    StrikethroughStyle_.Dispose();
					    StrikethroughColor_.Dispose();
					    StrokeWidth_.Dispose();
					    StrokeColor_.Dispose();
					    CustomAttributes_.Dispose();
					    BackgroundColor_.Dispose();
					    LigatureStyle_.Dispose();
					    Fill_.Dispose();
					    LoroMap.Dispose();
					    FieldChanges.Complete(ref __fieldChanges);
				    }
				    
				    /// <summary>
				    /// Hands the same path and diff to every child without inspecting either.
				    /// Matching the path to a child's key is left to that child.
				    /// </summary>
				    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				    {
					    Font_.OnDiff(path, diff);
					    Capitalization_.OnDiff(path, diff);
					    UnderlineStyle_.OnDiff(path, diff);
					    UnderlineColor_.OnDiff(path, diff);
					    ParagraphStyle_.OnDiff(path, diff);
					    Kerning_.OnDiff(path, diff);
					    Superscript_.OnDiff(path, diff);
					    StrikethroughStyle_.OnDiff(path, diff);
					    StrikethroughColor_.OnDiff(path, diff);
					    StrokeWidth_.OnDiff(path, diff);
					    StrokeColor_.OnDiff(path, diff);
					    CustomAttributes_.OnDiff(path, diff);
					    BackgroundColor_.OnDiff(path, diff);
					    LigatureStyle_.OnDiff(path, diff);
					    Fill_.OnDiff(path, diff);
				    }
				    
				    /// <summary>
				    /// Adds disposable to this entity's composite and returns the handle that
				    /// LinkedDisposableEntry.Register produces.
				    /// </summary>
				    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				    {
					    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				    }
				    
				    /// <summary>
				    /// When reusable is true, Clear disposes every registered item but leaves the
				    /// composite open for new registrations. When it is false, the composite itself
				    /// is disposed, and anything registered later is disposed at once. For example,
				    /// after ReleaseLinkedDisposables(true) a new subscription registered through
				    /// RegisterLinkedDisposable stays alive. After ReleaseLinkedDisposables(false)
				    /// the same registration is torn down immediately.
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
					    // Only the wrappers holding nested entities or a collection receive the
					    // cascade: underline, paragraph and strikethrough styles, custom
					    // attributes and fill. The atomic, enum and numeric wrappers are not
					    // called.
					    UnderlineStyle_.ReleaseLinkedDisposables(reusable);
					    ParagraphStyle_.ReleaseLinkedDisposables(reusable);
					    StrikethroughStyle_.ReleaseLinkedDisposables(reusable);
					    CustomAttributes_.ReleaseLinkedDisposables(reusable);
					    Fill_.ReleaseLinkedDisposables(reusable);
				    }
				    
				    /// <summary>
				    /// Records in __changeSink the owner's sink and the name this entity reports
				    /// under.
				    /// </summary>
				    public void AttachChangeSink(IChangeSink sink, string name)
				    {
					    __changeSink.Attach(sink, name);
				    }
				    
				    /// <summary>
				    /// Notifies the owner's sink first, then pushes the child's name to the
				    /// field-change subject. Volatile.Read takes a fresh read of __fieldChanges,
				    /// and the null-conditional call means nothing is emitted while that field is
				    /// null.
				    /// </summary>
				    public void OnChildChanged(string name)
				    {
					    __changeSink.Notify();
					    System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
				    }

					/// <summary>
					/// Subscribers receive the public name of each changed child. WhenChangeHappens
					/// drops the name and emits Unit.Default once per such change.
					/// </summary>
					public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
					public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

					public IObservableProperty<Font> Font => Font_;
					public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization> Capitalization => Capitalization_;
					public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> UnderlineStyle => UnderlineStyle_;
					public IObservableProperty<Color> UnderlineColor => UnderlineColor_;
					public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph> ParagraphStyle => ParagraphStyle_;
					public IObservableProperty<double> Kerning => Kerning_;
					public IObservableProperty<int> Superscript => Superscript_;
					public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> StrikethroughStyle => StrikethroughStyle_;
					public IObservableProperty<Color> StrikethroughColor => StrikethroughColor_;
					public IObservableProperty<double> StrokeWidth => StrokeWidth_;
					public IObservableProperty<Color> StrokeColor => StrokeColor_;
					public IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes => CustomAttributes_;
					public IObservableProperty<Color> BackgroundColor => BackgroundColor_;
					public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle> LigatureStyle => LigatureStyle_;
					public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IFill> Fill => Fill_;

				}
				
				
				
				internal sealed partial class ChordPro: IDisposable
				{
					/// <summary>
					/// LoroMap reads _map, so the wrappers built in the constructor receive
					/// whichever map is current at that moment.
					/// </summary>
					public LoroMap LoroMap => _map;
					/// <summary>
					/// Swaps in a new backing map. _map is replaced first, then each child is
					/// rebound to it, and the old map is disposed only when it is a different
					/// instance. For example, while holding map A, UpdateMap(B) rebinds Enabled,
					/// Notation and Color to B and disposes A. UpdateMap(A) while already holding A
					/// rebinds them to A and disposes nothing, so the map the children use is never
					/// closed under them.
					/// </summary>
					public void UpdateMap(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Enabled_.UpdateMap(_map);
						Notation_.UpdateMap(_map);
						Color_.UpdateMap(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					/// <summary>
					/// Follows the same swap-and-dispose sequence as UpdateMap but calls each
					/// child's UpdateMapOnInternalMapUpdate. Any difference between the two paths
					/// lies in the child wrappers.
					/// </summary>
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Enabled_.UpdateMapOnInternalMapUpdate(_map);
						Notation_.UpdateMapOnInternalMapUpdate(_map);
						Color_.UpdateMapOnInternalMapUpdate(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}
					
					/// <summary>
					/// Follows the same sequence again, calling each child's WriteInto with the new
					/// map. The previous map is disposed afterwards only when it differs from
					/// value.
					/// </summary>
					public void WriteInto(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Enabled_.WriteInto(_map);
						Notation_.WriteInto(_map);
						Color_.WriteInto(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					/// <summary>
					/// Creates a fresh LoroMap with no parent. This entity's Dispose later disposes
					/// that map together with everything else.
					/// </summary>
					public ChordPro(ValuesFactory valuesFactory
						, IEntityScheduler scheduler)
						: this(valuesFactory,scheduler,new LoroMap())
					{
					}
					
					/// <summary>
					/// Here Color is a plain AtomicObservableProperty, not an optional one as in
					/// the attributes entity. Enabled and notation use the bool and enum wrappers.
					/// </summary>
					public ChordPro(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map=values;
						Enabled_=new BoolObservableProperty("enabled",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						Notation_=new EnumObservableProperty<IGraphics.Types.IText.Types.IChordPro.Types.Notation>("notation",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						Color_=new AtomicObservableProperty<Color>("color",LoroMap,ColorExtension.Deserialize,ColorExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent);
						_linkedDisposables=new CompositeDisposable();
					    Enabled_.AttachChangeSink(this, nameof(Enabled));
					    Notation_.AttachChangeSink(this, nameof(Notation));
					    Color_.AttachChangeSink(this, nameof(Color));
					}
				    
				    
				    public void Connect(IParent parent)
				    {
					    Enabled_.Connect(parent);
					    Notation_.Connect(parent);
					    Color_.Connect(parent);
				    }
				    
				    /// <summary>
				    /// Uses the same teardown order as the attributes entity: linked disposables,
				    /// the three children, the map, then completion of the field-change stream.
				    /// </summary>
				    public void Dispose()
				    {
					    _linkedDisposables.Dispose();
					    Enabled_.Dispose();
					    Notation_.Dispose();
					    Color_.Dispose();
					    LoroMap.Dispose();
					    FieldChanges.Complete(ref __fieldChanges);
				    }
				    
				    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				    {
					    Enabled_.OnDiff(path, diff);
					    Notation_.OnDiff(path, diff);
					    Color_.OnDiff(path, diff);
				    }
				    
				    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				    {
					    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				    }
				    
				    /// <summary>
				    /// No child here is asked to release anything, so only the entity's own
				    /// composite is cleared or disposed.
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
				    }
				    
				    public void AttachChangeSink(IChangeSink sink, string name)
				    {
					    __changeSink.Attach(sink, name);
				    }
				    
				    public void OnChildChanged(string name)
				    {
					    __changeSink.Notify();
					    System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
				    }

					public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
					public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

					public IObservableProperty<bool> Enabled => Enabled_;
					public IObservableProperty<IGraphics.Types.IText.Types.IChordPro.Types.Notation> Notation => Notation_;
					public IObservableProperty<Color> Color => Color_;

				}
				internal sealed partial class CutOutFill: IDisposable
				{
					public LoroMap LoroMap => _map;
					/// <summary>
					/// This entity has no child wrappers, so swapping the map only replaces _map
					/// and disposes the old map when it is a different instance.
					/// </summary>
					public void UpdateMap(LoroMap value)
					{
						var previous = _map;
						_map = value;
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					/// <summary>
					/// Identical to UpdateMap here, because there are no children to rebind.
					/// </summary>
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						var previous = _map;
						_map = value;
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}
					
					/// <summary>
					/// Identical to UpdateMap as well. With no children, nothing is written into
					/// the new map.
					/// </summary>
					public void WriteInto(LoroMap value)
					{
						var previous = _map;
						_map = value;
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					public CutOutFill(ValuesFactory valuesFactory
						, IEntityScheduler scheduler)
						: this(valuesFactory,scheduler,new LoroMap())
					{
					}
					
					/// <summary>
					/// Sets up only the map and the linked-disposable composite. There are no
					/// property wrappers to bind or attach.
					/// </summary>
					public CutOutFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map=values;
						_linkedDisposables=new CompositeDisposable();
					}
				    
				    
				    /// <summary>
				    /// Has nothing to forward, because the entity holds no children.
				    /// </summary>
				    public void Connect(IParent parent)
				    {
				    }
				    
				    public void Dispose()
				    {
					    _linkedDisposables.Dispose();
					    LoroMap.Dispose();
					    FieldChanges.Complete(ref __fieldChanges);
				    }
				    
				    /// <summary>
				    /// With no stored fields, incoming diffs are not passed anywhere.
				    /// </summary>
				    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				    {
				    }
				    
				    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				    {
					    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				    }
				    
				    /// <summary>
				    /// Releases only the entity's own composite, since it has no nested wrappers.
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
				    }
				    
				    public void AttachChangeSink(IChangeSink sink, string name)
				    {
					    __changeSink.Attach(sink, name);
				    }
				    
				    public void OnChildChanged(string name)
				    {
					    __changeSink.Notify();
					    // Emits only while __fieldChanges is non-null. No wrapper of this entity
					    // calls back here, because none are created.
					    System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
				    }

					public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
					public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

				}
				internal sealed partial class GradientFill: IDisposable
				{
					public LoroMap LoroMap => _map;
					/// <summary>
					/// Rebinds the gradient and the stretch flag to the new map, then disposes the
					/// old map when it differs. For example, UpdateMap(B) while holding A leaves
					/// both wrappers on B and disposes A.
					/// </summary>
					public void UpdateMap(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Gradient_.UpdateMap(_map);
						StretchToDocumentBounds_.UpdateMap(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					/// <summary>
					/// Same sequence as UpdateMap, but calls each child's
					/// UpdateMapOnInternalMapUpdate.
					/// </summary>
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Gradient_.UpdateMapOnInternalMapUpdate(_map);
						StretchToDocumentBounds_.UpdateMapOnInternalMapUpdate(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}
					
					/// <summary>
					/// Same sequence, calling each child's WriteInto with the new map before the
					/// old one is disposed.
					/// </summary>
					public void WriteInto(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Gradient_.WriteInto(_map);
						StretchToDocumentBounds_.WriteInto(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					public GradientFill(ValuesFactory valuesFactory
						, IEntityScheduler scheduler)
						: this(valuesFactory,scheduler,new LoroMap())
					{
					}
					
					/// <summary>
					/// The gradient is a nested entity held by a non-optional complex wrapper, and
					/// stretch_to_document_bounds is a plain bool.
					/// </summary>
					public GradientFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map=values;
						Gradient_=new ComplexObservableProperty<IGraphics.Types.IGradient>("gradient",LoroMap,_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent);
						StretchToDocumentBounds_=new BoolObservableProperty("stretch_to_document_bounds",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						_linkedDisposables=new CompositeDisposable();
					    Gradient_.AttachChangeSink(this, nameof(Gradient));
					    StretchToDocumentBounds_.AttachChangeSink(this, nameof(StretchToDocumentBounds));
					}
				    
				    
				    public void Connect(IParent parent)
				    {
					    Gradient_.Connect(parent);
					    StretchToDocumentBounds_.Connect(parent);
				    }
				    
				    /// <summary>
				    /// Tears down in this order: linked disposables, the gradient, the flag, the
				    /// map, then completion of the field-change stream.
				    /// </summary>
				    public void Dispose()
				    {
					    _linkedDisposables.Dispose();
					    Gradient_.Dispose();
					    StretchToDocumentBounds_.Dispose();
					    LoroMap.Dispose();
					    FieldChanges.Complete(ref __fieldChanges);
				    }
				    
				    /// <summary>
				    /// Both children receive every diff unchanged.
				    /// </summary>
				    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				    {
					    Gradient_.OnDiff(path, diff);
					    StretchToDocumentBounds_.OnDiff(path, diff);
				    }
				    
				    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				    {
					    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				    }
				    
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
					    // Only the gradient wrapper gets the cascade, since it holds a nested
					    // entity. The bool wrapper is not called.
					    Gradient_.ReleaseLinkedDisposables(reusable);
				    }
				    
				    public void AttachChangeSink(IChangeSink sink, string name)
				    {
					    __changeSink.Attach(sink, name);
				    }
				    
				    public void OnChildChanged(string name)
				    {
					    __changeSink.Notify();
					    System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
				    }

					public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
					public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

					public IComplexObservableProperty<IGraphics.Types.IGradient> Gradient => Gradient_;
					public IObservableProperty<bool> StretchToDocumentBounds => StretchToDocumentBounds_;

				}
				internal sealed partial class LineFillMask: IDisposable
				{
					public LoroMap LoroMap => _map;
					/// <summary>
					/// Rebinds all six wrappers in declaration order, then disposes the previous
					/// map if it is not the same instance.
					/// </summary>
					public void UpdateMap(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Enabled_.UpdateMap(_map);
						HeightOffset_.UpdateMap(_map);
						VerticalOffset_.UpdateMap(_map);
						MaskStyle_.UpdateMap(_map);
						WidthOffset_.UpdateMap(_map);
						HorizontalOffset_.UpdateMap(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					/// <summary>
					/// Same sequence as UpdateMap, but routed through each wrapper's
					/// UpdateMapOnInternalMapUpdate.
					/// </summary>
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Enabled_.UpdateMapOnInternalMapUpdate(_map);
						HeightOffset_.UpdateMapOnInternalMapUpdate(_map);
						VerticalOffset_.UpdateMapOnInternalMapUpdate(_map);
						MaskStyle_.UpdateMapOnInternalMapUpdate(_map);
						WidthOffset_.UpdateMapOnInternalMapUpdate(_map);
						HorizontalOffset_.UpdateMapOnInternalMapUpdate(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}
					
					/// <summary>
					/// Same sequence, calling each wrapper's WriteInto with the new map before the
					/// old map is disposed.
					/// </summary>
					public void WriteInto(LoroMap value)
					{
						var previous = _map;
						_map = value;
						Enabled_.WriteInto(_map);
						HeightOffset_.WriteInto(_map);
						VerticalOffset_.WriteInto(_map);
						MaskStyle_.WriteInto(_map);
						WidthOffset_.WriteInto(_map);
						HorizontalOffset_.WriteInto(_map);
						if (!ReferenceEquals(previous, value)) previous.Dispose();
					}

					public LineFillMask(ValuesFactory valuesFactory
						, IEntityScheduler scheduler)
						: this(valuesFactory,scheduler,new LoroMap())
					{
					}
					
					/// <summary>
					/// Binds an enabled flag, a mask style enum and four double offsets (height,
					/// vertical, width, horizontal), each under its own snake_case key. Each
					/// wrapper reports changes under its public property name.
					/// </summary>
					public LineFillMask(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map=values;
						Enabled_=new BoolObservableProperty("enabled",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						HeightOffset_=new DoubleObservableProperty("height_offset",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						VerticalOffset_=new DoubleObservableProperty("vertical_offset",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						MaskStyle_=new EnumObservableProperty<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle>("mask_style",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						WidthOffset_=new DoubleObservableProperty("width_offset",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						HorizontalOffset_=new DoubleObservableProperty("horizontal_offset",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent);
						_linkedDisposables=new CompositeDisposable();
					    Enabled_.AttachChangeSink(this, nameof(Enabled));
					    HeightOffset_.AttachChangeSink(this, nameof(HeightOffset));
					    VerticalOffset_.AttachChangeSink(this, nameof(VerticalOffset));
					    MaskStyle_.AttachChangeSink(this, nameof(MaskStyle));
					    WidthOffset_.AttachChangeSink(this, nameof(WidthOffset));
					    HorizontalOffset_.AttachChangeSink(this, nameof(HorizontalOffset));
					}
				    
				    
				    /// <summary>
				    /// Passes parent to all six wrappers.
				    /// </summary>
				    public void Connect(IParent parent)
				    {
					    Enabled_.Connect(parent);
					    HeightOffset_.Connect(parent);
					    VerticalOffset_.Connect(parent);
					    MaskStyle_.Connect(parent);
					    WidthOffset_.Connect(parent);
					    HorizontalOffset_.Connect(parent);
				    }
				    
				    /// <summary>
				    /// Tears down in this order: linked disposables, the six wrappers, the map,
				    /// then completion of the field-change stream.
				    /// </summary>
				    public void Dispose()
				    {
					    _linkedDisposables.Dispose();
					    Enabled_.Dispose();
					    HeightOffset_.Dispose();
					    VerticalOffset_.Dispose();
					    MaskStyle_.Dispose();
					    WidthOffset_.Dispose();
					    HorizontalOffset_.Dispose();
					    LoroMap.Dispose();
					    FieldChanges.Complete(ref __fieldChanges);
				    }
				    
				    /// <summary>
				    /// Every wrapper receives the same path and diff.
				    /// </summary>
				    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				    {
					    Enabled_.OnDiff(path, diff);
					    HeightOffset_.OnDiff(path, diff);
					    VerticalOffset_.OnDiff(path, diff);
					    MaskStyle_.OnDiff(path, diff);
					    WidthOffset_.OnDiff(path, diff);
					    HorizontalOffset_.OnDiff(path, diff);
				    }
				    
				    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				    {
					    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				    }
				    
				    /// <summary>
				    /// Releases only the entity's own composite. None of the six wrappers is asked
				    /// to release anything.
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
				    }
				    
				    /// <summary>
				    /// Records in __changeSink the owner's sink and the name this mask reports
				    /// under.
				    /// </summary>
				    public void AttachChangeSink(IChangeSink sink, string name)
				    {
					    __changeSink.Attach(sink, name);
				    }
				    

				}


									}
		}
	}
}
