using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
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
            public partial interface IFill : IDisposable
            {
              // class
              internal partial class CutOutFill : IDisposable
              {
                public LoroMap LoroMap
                {
                  get
                  {
                    return _map;
                  }
                }
                /// <summary>
                /// Rebinds this wrapper and its one property to another map, then disposes the old
                /// map. The property receives the new map before the old one is disposed. Passing
                /// the map already held leaves it undisposed.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _CutOutFill_.UpdateMap(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                /// <summary>
                /// Same rebinding as UpdateMap, but routed to the property's
                /// UpdateMapOnInternalMapUpdate. The three rebinding methods differ only in which
                /// property method they call.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _CutOutFill_.UpdateMapOnInternalMapUpdate(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                /// <summary>
                /// Rebinds to value and has the property write its state into it. The previous map
                /// is disposed afterwards unless it is the same instance.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _CutOutFill_.WriteInto(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                /// <summary>
                /// A fresh map carries "__tag" = "cut_out_fill", the key and string
                /// AttributeFactory switches on to build a CutOutFill.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                  var map = new LoroMap();
                  map.Insert("__tag", "cut_out_fill".ToLoroValueLike());
                  return map;
                }
                /// <summary>
                /// Standalone instance with a new tagged map and no parent until Connect is called.
                /// </summary>
                public CutOutFill(ValuesFactory valuesFactory , IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null)
                {
                }
                /// <summary>
                /// Wraps an existing map as it is. Nothing here writes "__tag", so the map keeps
                /// whatever tag it already has. The whole value sits in one complex property stored
                /// under "cut_out_fill" in that map.
                /// </summary>
                public CutOutFill(ValuesFactory valuesFactory , IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                  _valuesFactory = valuesFactory;
                  _scheduler = scheduler;
                  _map = values;
                  _CutOutFill_ = new ComplexObservableProperty<IGraphics.Types.IText.Types.ICutOutFill>("cut_out_fill", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent parent)
                {
                  _CutOutFill_.Connect(parent);
                }
                /// <summary>
                /// The property is disposed before the map it reads from.
                /// </summary>
                public void Dispose()
                {
                  _CutOutFill_.Dispose();
                  LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path , Diff diff)
                {
                  _CutOutFill_.OnDiff(path, diff);
                }
                public void ReleaseLinkedDisposables(bool reusable)
                {
                  _CutOutFill_.ReleaseLinkedDisposables(reusable);
                }
                /// <summary>
                /// Registration goes to the current Value rather than to this wrapper, while
                /// ReleaseLinkedDisposables goes through the property.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                  return _CutOutFill_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens
                {
                  get
                  {
                    return _CutOutFill_.WhenChangeHappens;
                  }
                }
                public void AttachChangeSink(IChangeSink sink , string name)
                {
                  _CutOutFill_.AttachChangeSink(sink, name);
                }
                public IObservable<string> WhenFieldChanges
                {
                  get
                  {
                    // The first notification of WhenChangeHappens is dropped. Every later one is
                    // reported as "Value", the only field this wrapper has.
                    return _CutOutFill_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                  }
                }
                public IObservable<IGraphics.Types.IText.Types.ICutOutFill> WhenValueChanges
                {
                  get
                  {
                    return _CutOutFill_.WhenValueChanges;
                  }
                }
                public IGraphics.Types.IText.Types.ICutOutFill Value
                {
                  get
                  {
                    return _CutOutFill_.Value;
                  }
                }
                public void Set(IGraphics.Types.IText.Types.ICutOutFill value)
                {
                  _CutOutFill_.Set(value);
                }
              }
              // class
              internal partial class MediaFill : IDisposable
              {
                public LoroMap LoroMap
                {
                  get
                  {
                    return _map;
                  }
                }
                /// <summary>
                /// Same rebinding rules as CutOutFill.UpdateMap: the property gets the new map
                /// first, and the old map is disposed only if it is a different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _MediaFill_.UpdateMap(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _MediaFill_.UpdateMapOnInternalMapUpdate(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                public void WriteInto(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _MediaFill_.WriteInto(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                /// <summary>
                /// Tag "media_fill", matching the AttributeFactory case for MediaFill.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                  var map = new LoroMap();
                  map.Insert("__tag", "media_fill".ToLoroValueLike());
                  return map;
                }
                public MediaFill(ValuesFactory valuesFactory , IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null)
                {
                }
                /// <summary>
                /// The value is stored under "media_fill" as one complex IMediaFill property. An
                /// existing map is not retagged.
                /// </summary>
                public MediaFill(ValuesFactory valuesFactory , IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                  _valuesFactory = valuesFactory;
                  _scheduler = scheduler;
                  _map = values;
                  _MediaFill_ = new ComplexObservableProperty<IGraphics.Types.IText.Types.IMediaFill>("media_fill", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent parent)
                {
                  _MediaFill_.Connect(parent);
                }
                public void Dispose()
                {
                  _MediaFill_.Dispose();
                  LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path , Diff diff)
                {
                  _MediaFill_.OnDiff(path, diff);
                }
                public void ReleaseLinkedDisposables(bool reusable)
                {
                  _MediaFill_.ReleaseLinkedDisposables(reusable);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                  return _MediaFill_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens
                {
                  get
                  {
                    return _MediaFill_.WhenChangeHappens;
                  }
                }
                public void AttachChangeSink(IChangeSink sink , string name)
                {
                  _MediaFill_.AttachChangeSink(sink, name);
                }
                public IObservable<string> WhenFieldChanges
                {
                  get
                  {
                    // As in CutOutFill, the first change notification is skipped and the rest are
                    // named "Value".
                    return _MediaFill_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                  }
                }
                public IObservable<IGraphics.Types.IText.Types.IMediaFill> WhenValueChanges
                {
                  get
                  {
                    return _MediaFill_.WhenValueChanges;
                  }
                }
                public IGraphics.Types.IText.Types.IMediaFill Value
                {
                  get
                  {
                    return _MediaFill_.Value;
                  }
                }
                public void Set(IGraphics.Types.IText.Types.IMediaFill value)
                {
                  _MediaFill_.Set(value);
                }
              }
              // class
              internal partial class BackgroundEffect : IDisposable
              {
                public LoroMap LoroMap
                {
                  get
                  {
                    return _map;
                  }
                }
                public void UpdateMap(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _BackgroundEffect_.UpdateMap(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _BackgroundEffect_.UpdateMapOnInternalMapUpdate(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                public void WriteInto(LoroMap value)
                {
                  var _old = _map;
                  _map = value;
                  _BackgroundEffect_.WriteInto(_map);
                  if (!ReferenceEquals(_old, value))
                  {
                    _old.Dispose();
                  }
                }
                /// <summary>
                /// Tag "background_effect", matching the AttributeFactory case. The value type is
                /// IGraphics.Types.IBackgroundEffect, declared outside IText.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                  var map = new LoroMap();
                  map.Insert("__tag", "background_effect".ToLoroValueLike());
                  return map;
                }
                public BackgroundEffect(ValuesFactory valuesFactory , IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null)
                {
                }
                public BackgroundEffect(ValuesFactory valuesFactory , IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                  _valuesFactory = valuesFactory;
                  _scheduler = scheduler;
                  _map = values;
                  _BackgroundEffect_ = new ComplexObservableProperty<IGraphics.Types.IBackgroundEffect>("background_effect", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent parent)
                {
                  _BackgroundEffect_.Connect(parent);
                }
                public void Dispose()
                {
                  // Property first, then the map, as in the other fill wrappers.
                  _BackgroundEffect_.Dispose();
                  LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path , Diff diff)
                {
                  _BackgroundEffect_.OnDiff(path, diff);
                }
                public void ReleaseLinkedDisposables(bool reusable)
                {
                  _BackgroundEffect_.ReleaseLinkedDisposables(reusable);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                  return _BackgroundEffect_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens
                {
                  get
                  {
                    return _BackgroundEffect_.WhenChangeHappens;
                  }
                }
                public void AttachChangeSink(IChangeSink sink , string name)
                {
                  _BackgroundEffect_.AttachChangeSink(sink, name);
                }
                public IObservable<string> WhenFieldChanges
                {
                  get
                  {
                    return _BackgroundEffect_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                  }
                }
                public IObservable<IGraphics.Types.IBackgroundEffect> WhenValueChanges
                {
                  get
                  {
                    return _BackgroundEffect_.WhenValueChanges;
                  }
                }
                public IGraphics.Types.IBackgroundEffect Value
                {
                  get
                  {
                    return _BackgroundEffect_.Value;
                  }
                }
                public void Set(IGraphics.Types.IBackgroundEffect value)
                {
                  _BackgroundEffect_.Set(value);
                }
              }
            }
            // class
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IFill.cs
            internal class FillFactory
            {
            }
#endif
          }
        }
      }
    }
  }
}
