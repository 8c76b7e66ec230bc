/*
 * Two parallel classes, one for video-input visibility and one for audio-countdown visibility,
 * each hold a LoroMap and a single ComplexObservableProperty built over it, and forward nearly
 * every call to that property. A fresh map is created with only a "__tag" entry naming the
 * variant, which is the same string the property is given as its name. The map-replacing methods
 * store the new map, hand it to the property, and only then dispose the old one. Change
 * notifications, diffs, linked disposables and value reads and writes all pass straight through to
 * the property.
 */
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Common;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

namespace Pro.Entity
{
    public partial interface ISlide : IDisposable
    {
        public partial class Types
        {
            public partial interface IElement : IDisposable
            {
                public partial class Types
                {
                    public partial interface IDataLink : IDisposable
                    {
                        public partial class Types
                        {
                            public partial interface IVisibilityLink : IDisposable
                            {
                                public partial class Types
                                {
                                    public partial interface ICondition : IDisposable
                                    {
                                        public partial class Types
                                        {
                                            public partial interface IConditionType : IDisposable
                                            {
                                                internal partial class VideoInputVisibility : IDisposable
                                                {

         public LoroMap LoroMap => _map;
         /// <summary>
         /// Order matters: the property is re-pointed at the new map before the old one is
         /// disposed. The reference check means a caller who passes the current map back in, for
         /// example after an in-place edit, does not dispose the map still in use.
         /// </summary>
         public void UpdateMap(LoroMap value)
         {
             LoroMap oldMap = _map;
             _map = value;
             _VideoInputVisibility_.UpdateMap(_map);
             if (!ReferenceEquals(oldMap, value))
             {
                 oldMap.Dispose();
             }
         }

         /// <summary>
         /// Same swap-then-dispose sequence as UpdateMap, but the property is told through its
         /// internal-update path.
         /// </summary>
         public void UpdateMapOnInternalMapUpdate(LoroMap value)
         {
             LoroMap oldMap = _map;
             _map = value;
             _VideoInputVisibility_.UpdateMapOnInternalMapUpdate(_map);
             if (!ReferenceEquals(oldMap, value))
             {
                 oldMap.Dispose();
             }
         }

         /// <summary>
         /// Same swap-then-dispose sequence, with the property writing its contents into the new
         /// map. Afterwards this instance holds value and has disposed its former map, unless the
         /// two are the same object.
         /// </summary>
         public void WriteInto(LoroMap value)
         {
             LoroMap oldMap = _map;
             _map = value;
             _VideoInputVisibility_.WriteInto(_map);
             if (!ReferenceEquals(oldMap, value))
             {
                 oldMap.Dispose();
             }
         }

         /// <summary>
         /// Produces a map whose only entry is the "__tag" key, set to the same string the
         /// constructor passes as the property name.
         /// </summary>
         private static LoroMap InitializeMap()
         {
             LoroMap map = new LoroMap();
             map.Insert("__tag", "video_input_visibility".ToLoroValueLike());
             return map;
         }

         #region Construction
         /// <summary>
         /// Convenience constructor for a new, empty variant. The parent is left null and can be
         /// supplied later through Connect.
         /// </summary>
         public VideoInputVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler)
             : this(valuesFactory, scheduler, InitializeMap())
         {
         }
         public VideoInputVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
         {
             _valuesFactory = valuesFactory;
             _scheduler = scheduler;
             // _map must be set before the property is built, because the property reads it
             // through the LoroMap getter.
             _map = values;
             // The explicit cast to IInternalValueFactory is checked at run time, so a factory
             // that does not implement it for this value type throws InvalidCastException here.
             _VideoInputVisibility_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>(
                                 "video_input_visibility", 
                                 LoroMap,
                                 (IInternalValueFactory<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>)_valuesFactory, 
                                 _scheduler,
                                 _valuesFactory.ErrorReporter, 
                                 parent);
         }
         #endregion

         public void Connect(IParent parent)
         {
             _VideoInputVisibility_.Connect(parent);
         }

         #region Disposable
         /// <summary>
         /// The property is disposed first and the map second. The map disposed is whichever one
         /// the last swap left in _map.
         /// </summary>
         public void Dispose()
         {
             _VideoInputVisibility_.Dispose();
             LoroMap.Dispose();
         }
         #endregion

         #region Diff
         public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
         {
             _VideoInputVisibility_.OnDiff(path, diff);
         }
         #endregion

         #region LinkedDisposable

         public void ReleaseLinkedDisposables(bool reusable)
         {
             _VideoInputVisibility_.ReleaseLinkedDisposables(reusable);
         }
         /// <summary>
         /// Registers through the current Value rather than the property itself, so it depends on
         /// Value being set at the time of the call.
         /// </summary>
         public IDisposable RegisterLinkedDisposable(IDisposable disposable)
         {
             return _VideoInputVisibility_.Value.RegisterLinkedDisposable(disposable);
         }

         #endregion
         #region Entity child implementation
         public IObservable<Unit> WhenChangeHappens => _VideoInputVisibility_.WhenChangeHappens;

         public void AttachChangeSink(IChangeSink sink, string name)
         {
             _VideoInputVisibility_.AttachChangeSink(sink, name);
         }

         #endregion
         #region Observables

         /// <summary>
         /// Skip(1) drops the first WhenChangeHappens notification, and every later one is reported
         /// as the field name "Value".
         /// </summary>
         public IObservable<string> WhenFieldChanges => _VideoInputVisibility_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));
         public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility> WhenValueChanges => _VideoInputVisibility_.WhenValueChanges;
         #endregion
         #region Values

         /// <summary>
         /// Reads and writes go straight to the property, and this class keeps no copy of the
         /// value.
         /// </summary>
         public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility Value => _VideoInputVisibility_.Value;

         public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility value)
         {
             _VideoInputVisibility_.Set(value);
         }
         #endregion
                                                }
                                                internal partial class AudioCountdownVisibility : IDisposable
                                                {

         public LoroMap LoroMap => _map;
         /// <summary>
         /// Mirrors the video-input variant: the new map reaches the property before the old one is
         /// disposed, and passing the current map again disposes nothing.
         /// </summary>
         public void UpdateMap(LoroMap value)
         {
             LoroMap oldMap = _map;
             _map = value;
             _AudioCountdownVisibility_.UpdateMap(_map);
             if (!ReferenceEquals(oldMap, value))
             {
                 oldMap.Dispose();
             }
         }

         /// <summary>
         /// Internal-update counterpart of UpdateMap, with the same ordering and reference check.
         /// </summary>
         public void UpdateMapOnInternalMapUpdate(LoroMap value)
         {
             LoroMap oldMap = _map;
             _map = value;
             _AudioCountdownVisibility_.UpdateMapOnInternalMapUpdate(_map);
             if (!ReferenceEquals(oldMap, value))
             {
                 oldMap.Dispose();
             }
         }

         /// <summary>
         /// Write path with the same swap-then-dispose rule: the old map is released only when it
         /// differs from value.
         /// </summary>
         public void WriteInto(LoroMap value)
         {
             LoroMap oldMap = _map;
             _map = value;
             _AudioCountdownVisibility_.WriteInto(_map);
             if (!ReferenceEquals(oldMap, value))
             {
                 oldMap.Dispose();
             }
         }

         /// <summary>
         /// The "__tag" value here matches the property name "audio_countdown_visibility" given in
         /// the constructor.
         /// </summary>
         private static LoroMap InitializeMap()
         {
             LoroMap map = new LoroMap();
             map.Insert("__tag", "audio_countdown_visibility".ToLoroValueLike());
             return map;
         }

         #region Construction
         public AudioCountdownVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler)
             : this(valuesFactory, scheduler, InitializeMap())
         {
         }
         public AudioCountdownVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
         {
             _valuesFactory = valuesFactory;
             _scheduler = scheduler;
             // Assigned before the property is created, since LoroMap just returns _map.
             _map = values;
             // As in the video-input variant, the cast to IInternalValueFactory fails at run time
             // if the factory lacks that implementation for this type.
             _AudioCountdownVisibility_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>(
                                 "audio_countdown_visibility", 
                                 LoroMap,
                                 (IInternalValueFactory<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>)_valuesFactory, 
                                 _scheduler,
                                 _valuesFactory.ErrorReporter, 
                                 parent);
         }
         #endregion

         public void Connect(IParent parent)
         {
             _AudioCountdownVisibility_.Connect(parent);
         }

         #region Disposable
         /// <summary>
         /// Disposes the property first, then the map currently held.
         /// </summary>
         public void Dispose()
         {
             _AudioCountdownVisibility_.Dispose();
             LoroMap.Dispose();
         }
         #endregion

         #region Diff
         public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
         {
             _AudioCountdownVisibility_.OnDiff(path, diff);
         }
         #endregion

         #region LinkedDisposable

         public void ReleaseLinkedDisposables(bool reusable)
         {
             _AudioCountdownVisibility_.ReleaseLinkedDisposables(reusable);
         }
         /// <summary>
         /// Goes through Value, so the linked disposable attaches to the value object held at the
         /// moment of the call.
         /// </summary>
         public IDisposable RegisterLinkedDisposable(IDisposable disposable)
         {
             return _AudioCountdownVisibility_.Value.RegisterLinkedDisposable(disposable);
         }

         #endregion
         #region Entity child implementation
         public IObservable<Unit> WhenChangeHappens => _AudioCountdownVisibility_.WhenChangeHappens;

         public void AttachChangeSink(IChangeSink sink, string name)
         {
             _AudioCountdownVisibility_.AttachChangeSink(sink, name);
         }

         #endregion
         #region Observables

         /// <summary>
         /// The first change notification is skipped, and each later one yields "Value".
         /// </summary>
         public IObservable<string> WhenFieldChanges => _AudioCountdownVisibility_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));
         public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility> WhenValueChanges => _AudioCountdownVisibility_.WhenValueChanges;
         #endregion
         #region Values

         public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility Value => _AudioCountdownVisibility_.Value;

         public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility value)
         {
             _AudioCountdownVisibility_.Set(value);
         }
         #endregion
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
    }
}
