/*
 * Builds typed text-attribute wrappers from Loro maps and defines two paragraph records backed by
 * such maps. AttributeFactory reads the "__tag" entry of a map and picks the wrapper class to
 * construct, returning null for tags it does not know. For new values, CreateDefault builds a
 * Capitalization and defers writing its tag to a pre-commit hook. TabStop and TextList each hold
 * one LoroMap and one observable property per stored key, and pass map rebinding, diffs, parent
 * connection and disposal on to every property. Each property reports changes back through
 * OnChildChanged, which notifies an attached parent sink and publishes the field name.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

// interface
public partial interface IGraphics : IDisposable
{
  // class
  public partial class Types
  {
    // interface
    public partial interface IText : IDisposable
    {
      // class
      public partial class Types
      {
        // interface
        public partial interface IAttributes : IDisposable
        {
          // class
          public partial class Types
          {
            // interface
            public partial interface ICustomAttribute : IDisposable
            {
              // class
              public partial class Types
              {
                // class
                internal partial class AttributeFactory
                {
                  /// <summary>
                  /// Both dependencies are kept only to be passed unchanged into every wrapper this
                  /// factory constructs.
                  /// </summary>
                  public AttributeFactory(ValuesFactory valuesFactory , IEntityScheduler scheduler)
                  {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                  }
                  /// <summary>
                  /// Maps a tag string to a wrapper class and hands the same map, factory,
                  /// scheduler and parent to that wrapper's constructor. Each plain tag and its
                  /// numbered "__N" variant build the same class. For example, "chord" and
                  /// "chord__7" both yield a Chord. An unknown or absent tag falls to the default
                  /// branch and returns null, so callers must handle a null result. The
                  /// null-forgiving operator on map only silences the compiler, and no null check
                  /// happens here.
                  /// </summary>
                  public IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute? CreateInstance(LoroMap? map, IParent? parent = null)
                  {
                    IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute? _result;
                    // The key read here is the same one SelectionKey exposes and CreateDefault
                    // writes, so the three must stay in step.
                    switch (map!.Read("__tag", entry => entry.ToStringValue()))
                    {
                      case "capitalization":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Capitalization(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      // The suffixed spelling is treated exactly like the plain tag. A map tagged
                      // "capitalization__2" still becomes a Capitalization.
                      case "capitalization__2":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Capitalization(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "original_font_size":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFontSize(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "original_font_size__3":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFontSize(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "font_scale_factor":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.FontScaleFactor(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "font_scale_factor__4":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.FontScaleFactor(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "text_gradient_fill":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.TextGradientFill(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "text_gradient_fill__5":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.TextGradientFill(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "should_preserve_foreground_color":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ShouldPreserveForegroundColor(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "should_preserve_foreground_color__6":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ShouldPreserveForegroundColor(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "chord":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Chord(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "chord__7":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Chord(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "cut_out_fill":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.CutOutFill(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "cut_out_fill__8":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.CutOutFill(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "media_fill":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.MediaFill(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "media_fill__9":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.MediaFill(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "background_effect":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.BackgroundEffect(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "background_effect__10":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.BackgroundEffect(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "original_font":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFont(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      case "original_font__12":
                        _result = new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFont(_valuesFactory, _scheduler, map!, parent: parent);
                        break;
                      // Reached for any tag not listed above, including the unsuffixed-only forms
                      // of types that are not handled here.
                      default:
                        _result = null;
                        break;
                    }
                    return _result;
                  }
                  /// <summary>
                  /// Exposes the map key the factory switches on, which is the same "__tag" string
                  /// used in CreateInstance and CreateDefault.
                  /// </summary>
                  public string SelectionKey
                  {
                    get
                    {
                      return "__tag";
                    }
                  }
                  /// <summary>
                  /// Returns a Capitalization bound to map at once, but the tag is not written now.
                  /// Instead, updatedPreCommitHook wraps the caller's hook, and the caller is
                  /// expected to run it before committing. Until that happens, the map has no
                  /// "__tag", and CreateInstance on it would return null.
                  /// </summary>
                  public IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
                  {
                    // The caller's hook runs first, and the tag insert follows it, so a hook that
                    // also writes "__tag" is overwritten by "capitalization".
                    updatedPreCommitHook = () =>
                    {
                      preCommitHook?.Invoke();
                      map!.Insert("__tag", "capitalization".ToLoroValueLike());
                    }
                    ;
                    return new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Capitalization(_valuesFactory, _scheduler, map!, parent: parent);
                  }
                }
              }
            }
            // interface
            public partial interface IParagraph : IDisposable
            {
              // class
              public partial class Types
              {
                // class
                internal sealed partial class TabStop : IDisposable, IChangeSink
                {
                  /// <summary>
                  /// This is the map currently bound. The constructor passes this getter's value to
                  /// each property, so _map must be assigned before they are created.
                  /// </summary>
                  public LoroMap LoroMap
                  {
                    get
                    {
                      return _map;
                    }
                  }
                  /// <summary>
                  /// Rebinds both properties to value before the old map is disposed, so neither
                  /// property is left holding a disposed map. When the map already held is passed
                  /// again, it is kept and not disposed.
                  /// </summary>
                  public void UpdateMap(LoroMap value)
                  {
                    var _old = _map;
                    _map = value;
                    Location_.UpdateMap(_map);
                    Alignment_.UpdateMap(_map);
                    if (!ReferenceEquals(_old, value))
                    {
                      _old.Dispose();
                    }
                  }
                  /// <summary>
                  /// Uses the same swap-then-dispose order as UpdateMap, but calls each property's
                  /// UpdateMapOnInternalMapUpdate. These rebinding methods differ only in which
                  /// property method they call.
                  /// </summary>
                  public void UpdateMapOnInternalMapUpdate(LoroMap value)
                  {
                    var _old = _map;
                    _map = value;
                    Location_.UpdateMapOnInternalMapUpdate(_map);
                    Alignment_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_old, value))
                    {
                      _old.Dispose();
                    }
                  }
                  /// <summary>
                  /// Rebinds to value and has each property write its state into it. The previous
                  /// map is disposed afterwards unless it is the same instance.
                  /// </summary>
                  public void WriteInto(LoroMap value)
                  {
                    var _old = _map;
                    _map = value;
                    Location_.WriteInto(_map);
                    Alignment_.WriteInto(_map);
                    if (!ReferenceEquals(_old, value))
                    {
                      _old.Dispose();
                    }
                  }
                  /// <summary>
                  /// Creates a standalone tab stop over a new empty map. No "__tag" is written
                  /// here, and the instance has no parent until Connect is called.
                  /// </summary>
                  public TabStop(ValuesFactory valuesFactory , IEntityScheduler scheduler) : this(valuesFactory, scheduler, values: new LoroMap(), parent: null)
                  {
                  }
                  /// <summary>
                  /// Wraps values without copying it or writing to it. Location is stored under
                  /// "location" as a double, and Alignment is stored under "alignment" as an enum,
                  /// both in this map.
                  /// </summary>
                  public TabStop(ValuesFactory valuesFactory , IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                  {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Location_ = new DoubleObservableProperty("location", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    Alignment_ = new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("alignment", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    // Change sinks are attached only after both properties and the composite
                    // exist, so a notification can never reach an instance that is only half
                    // built.
                    _linkedDisposables = new CompositeDisposable();
                    Location_.AttachChangeSink(this, name: "Location");
                    Alignment_.AttachChangeSink(this, name: "Alignment");
                  }
                  /// <summary>
                  /// Forwards the parent to each property. This is used when the instance was built
                  /// without a parent or needs a new one.
                  /// </summary>
                  public void Connect(IParent parent)
                  {
                    Location_.Connect(parent);
                    Alignment_.Connect(parent);
                  }
                  /// <summary>
                  /// Linked disposables are released first, then the properties, then the map they
                  /// read from. Last, the field-change stream is completed, so subscribers get
                  /// OnCompleted.
                  /// </summary>
                  public void Dispose()
                  {
                    _linkedDisposables.Dispose();
                    Location_.Dispose();
                    Alignment_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref this.__fieldChanges);
                  }
                  /// <summary>
                  /// Gives every property the same path and diff. Each property decides for itself
                  /// whether the change concerns its key.
                  /// </summary>
                  public void OnDiff(ReadOnlySpan<PathItem> path , Diff diff)
                  {
                    Location_.OnDiff(path, diff);
                    Alignment_.OnDiff(path, diff);
                  }
                  /// <summary>
                  /// Adds the disposable to the composite so that it is disposed together with this
                  /// tab stop, or when ReleaseLinkedDisposables runs.
                  /// </summary>
                  public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                  {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                  }
                  /// <summary>
                  /// With reusable set, the composite's Clear disposes every registered item but
                  /// keeps the composite open for new registrations. Otherwise, Dispose closes it,
                  /// and any later registration is disposed at once by CompositeDisposable.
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
                  public void AttachChangeSink(IChangeSink sink , string name)
                  {
                    __changeSink.Attach(sink, name);
                  }
                  /// <summary>
                  /// Called by a property with the name it was attached under, such as "Location".
                  /// The parent sink is notified first, and then the name is published.
                  /// </summary>
                  public void OnChildChanged(string name)
                  {
                    __changeSink.Notify();
                    // The subject field may be null, and then the name is simply not published.
                    // The volatile read makes sure a subject set on another thread is seen.
                    Volatile.Read(ref this.__fieldChanges)?.OnNext(name);
                  }
                  /// <summary>
                  /// Emits the changed field's name, "Location" or "Alignment", each time a
                  /// property reports a change.
                  /// </summary>
                  public IObservable<string> WhenFieldChanges
                  {
                    get
                    {
                      return FieldChanges.Observe(ref this.__fieldChanges);
                    }
                  }
                  /// <summary>
                  /// Turns every field-name notification into a Unit, so one emission is made per
                  /// property change, whatever the field.
                  /// </summary>
                  public IObservable<Unit> WhenChangeHappens
                  {
                    get
                    {
                      return this.WhenFieldChanges.Select(_ => Unit.Default);
                    }
                  }
                  /// <summary>
                  /// Returns the property object itself, so subscribers watch it directly, not a
                  /// copy of its current value.
                  /// </summary>
                  public IObservableProperty<double> Location
                  {
                    get
                    {
                      return Location_;
                    }
                  }
                  public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment
                  {
                    get
                    {
                      return Alignment_;
                    }
                  }
                }
                // class
                internal sealed partial class TextList : IDisposable, IChangeSink
                {
                  /// <summary>
                  /// This is the map currently bound, and the constructor hands it to all five
                  /// properties.
                  /// </summary>
                  public LoroMap LoroMap
                  {
                    get
                    {
                      return _map;
                    }
                  }
                  /// <summary>
                  /// Rebinds the five properties in declaration order and disposes the old map only
                  /// after all of them hold the new one, and only if it is a different instance.
                  /// </summary>
                  public void UpdateMap(LoroMap value)
                  {
                    var _old = _map;
                    _map = value;
                    IsEnabled_.UpdateMap(_map);
                    NumberType_.UpdateMap(_map);
                    Prefix_.UpdateMap(_map);
                    Postfix_.UpdateMap(_map);
                    StartingNumber_.UpdateMap(_map);
                    if (!ReferenceEquals(_old, value))
                    {
                      _old.Dispose();
                    }
                  }
                  public void UpdateMapOnInternalMapUpdate(LoroMap value)
                  {
                    var _old = _map;
                    _map = value;
                    IsEnabled_.UpdateMapOnInternalMapUpdate(_map);
                    NumberType_.UpdateMapOnInternalMapUpdate(_map);
                    Prefix_.UpdateMapOnInternalMapUpdate(_map);
                    Postfix_.UpdateMapOnInternalMapUpdate(_map);
                    StartingNumber_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_old, value))
                    {
                      _old.Dispose();
                    }
                  }
                  /// <summary>
                  /// Each property writes its state into value. The old map is disposed afterwards
                  /// unless the same instance was passed.
                  /// </summary>
                  public void WriteInto(LoroMap value)
                  {
                    var _old = _map;
                    _map = value;
                    IsEnabled_.WriteInto(_map);
                    NumberType_.WriteInto(_map);
                    Prefix_.WriteInto(_map);
                    Postfix_.WriteInto(_map);
                    StartingNumber_.WriteInto(_map);
                    if (!ReferenceEquals(_old, value))
                    {
                      _old.Dispose();
                    }
                  }
                  /// <summary>
                  /// Creates a list over a new empty map with no "__tag" and no parent.
                  /// </summary>
                  public TextList(ValuesFactory valuesFactory , IEntityScheduler scheduler) : this(valuesFactory, scheduler, values: new LoroMap(), parent: null)
                  {
                  }
                  /// <summary>
                  /// Stores five keys in one map: "is_enabled" (bool), "number_type" (NumberType),
                  /// "prefix" and "postfix" (strings), and "starting_number" (int).
                  /// </summary>
                  public TextList(ValuesFactory valuesFactory , IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                  {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    IsEnabled_ = new BoolObservableProperty("is_enabled", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    NumberType_ = new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType>("number_type", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    Prefix_ = new StringObservableProperty("prefix", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    Postfix_ = new StringObservableProperty("postfix", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    StartingNumber_ = new IntObservableProperty("starting_number", LoroMap, scheduler: _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    // Each property is attached under its own name, and OnChildChanged publishes
                    // that same name on WhenFieldChanges.
                    IsEnabled_.AttachChangeSink(this, name: "IsEnabled");
                    NumberType_.AttachChangeSink(this, name: "NumberType");
                    Prefix_.AttachChangeSink(this, name: "Prefix");
                    Postfix_.AttachChangeSink(this, name: "Postfix");
                    StartingNumber_.AttachChangeSink(this, name: "StartingNumber");
                  }
                  public void Connect(IParent parent)
                  {
                    IsEnabled_.Connect(parent);
                    NumberType_.Connect(parent);
                    Prefix_.Connect(parent);
                    Postfix_.Connect(parent);
                    StartingNumber_.Connect(parent);
                  }
                  /// <summary>
                  /// Follows the TabStop order: linked disposables, the five properties, the map,
                  /// then completion of the field-change stream.
                  /// </summary>
                  public void Dispose()
                  {
                    _linkedDisposables.Dispose();
                    IsEnabled_.Dispose();
                    NumberType_.Dispose();
                    Prefix_.Dispose();
                    Postfix_.Dispose();
                    StartingNumber_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref this.__fieldChanges);
                  }
                  /// <summary>
                  /// Passes the same diff to all five properties, and each one filters by its own
                  /// key.
                  /// </summary>
                  public void OnDiff(ReadOnlySpan<PathItem> path , Diff diff)
                  {
                    IsEnabled_.OnDiff(path, diff);
                    NumberType_.OnDiff(path, diff);
                    Prefix_.OnDiff(path, diff);
                    Postfix_.OnDiff(path, diff);
                    StartingNumber_.OnDiff(path, diff);
                  }
                  public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                  {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                  }
                  /// <summary>
                  /// Clear keeps the composite usable for reuse. Dispose closes it, and any later
                  /// registrations are disposed right away.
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
                  public void AttachChangeSink(IChangeSink sink , string name)
                  {
                    __changeSink.Attach(sink, name);
                  }
                  /// <summary>
                  /// Notifies the parent sink, then publishes the field name if a subject exists.
                  /// </summary>
                  public void OnChildChanged(string name)
                  {
                    __changeSink.Notify();
                    Volatile.Read(ref this.__fieldChanges)?.OnNext(name);
                  }
                  public IObservable<string> WhenFieldChanges
                  {
                    get
                    {
                      return FieldChanges.Observe(ref this.__fieldChanges);
                    }
                  }
                  public IObservable<Unit> WhenChangeHappens
                  {
                    get
                    {
                      return this.WhenFieldChanges.Select(_ => Unit.Default);
                    }
                  }
                  /// <summary>
                  /// Exposes the "is_enabled" property object itself rather than its current value.
                  /// </summary>
                  public IObservableProperty<bool> IsEnabled
                  {
                    get
                    {
                      return IsEnabled_;
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
  }
}
