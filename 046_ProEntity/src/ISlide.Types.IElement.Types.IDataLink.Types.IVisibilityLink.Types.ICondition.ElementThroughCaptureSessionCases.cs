/*
 * Defines a visibility-condition value class with linked-disposable and change-notification
 * handling, a factory that picks a condition wrapper from a Loro map's "__tag" entry, and four
 * wrapper classes that each hold one map and pass almost every call to a single complex observable
 * property. A wrapper is built either by CreateInstance over an existing map, or by its own
 * two-argument constructor, which creates a new map that already carries its tag. Ownership of the
 * map moves with UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto: the wrapper disposes the
 * map it gives up and keeps the new one until Dispose. Child-field changes flow through
 * OnChildChanged to an attached change sink and to a stream of field names.
 */
using System;
using System.Threading;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ISlide
    : IDisposable
{
  public partial class Types
  {
    public partial interface IElement
        : IDisposable
    {
      public partial class Types
      {
        public partial interface IDataLink
            : IDisposable
        {
          public partial class Types
          {
            public partial interface IVisibilityLink
                : IDisposable
            {
              public partial class Types
              {
                public partial interface ICondition
                    : IDisposable
                {
                  public partial class Types
                  {
                    internal sealed partial class VideoInputVisibility
                        : IDisposable
                    {
                      /// <summary>
                      /// Hands the disposable to LinkedDisposableEntry.Register together with this
                      /// instance's _linkedDisposables collection, and returns whatever handle that
                      /// call produces.
                      /// </summary>
                      public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                      {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                      }

                      /// <summary>
                      /// Empties or tears down the linked-disposable collection depending on
                      /// reusable: true clears it so that later registrations can still be added,
                      /// and false disposes the collection itself.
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

                      #region IParentElement

                      /// <summary>
                      /// Stores the sink and the name under which this object reports to it.
                      /// OnChildChanged later calls Notify on the same __changeSink.
                      /// </summary>
                      public void AttachChangeSink(IChangeSink sink, string name)
                      {
                        __changeSink.Attach(sink, name);
                      }

                      /// <summary>
                      /// Runs when a child field changes. It notifies the attached sink first and
                      /// then publishes the field name. Volatile.Read takes the latest value of
                      /// __fieldChanges that was written through the ref in WhenFieldChanges. While
                      /// that value is null, the ?. skips OnNext, so the name is not published to
                      /// anyone.
                      /// </summary>
                      public void OnChildChanged(string name)
                      {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                      }

                      #endregion

                      #region INotifyChanged

                      /// <summary>
                      /// __fieldChanges is passed by reference, which lets FieldChanges.Observe
                      /// assign the same field that OnChildChanged reads.
                      /// </summary>
                      public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                      /// <summary>
                      /// Turns each field name into Unit.Default, so subscribers learn that
                      /// something changed but not which field.
                      /// </summary>
                      public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                      #endregion

                      /// <summary>
                      /// Both properties return their backing fields VideoInputIndex_ and
                      /// VisibilityCriterion_ typed as observable property interfaces, so callers
                      /// read and write those same instances.
                      /// </summary>
                      public Properties.IObservableProperty<int> VideoInputIndex => VideoInputIndex_;
                      public Properties.IObservableProperty<Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
                    }

                    internal partial class ConditionTypeFactory
                    {
                      /// <summary>
                      /// Stores the values factory and scheduler that every condition wrapper
                      /// created below receives.
                      /// </summary>
                      public ConditionTypeFactory(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                      {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                      }

                      /// <summary>
                      /// Chooses the wrapper class from the map's "__tag" string. Each of the six
                      /// kinds is accepted under two tags, a plain name and a suffixed one. For
                      /// example, "timer_visibility" and "timer_visibility__2" both produce a
                      /// TimerVisibility over the same map and parent. A tag that matches none of
                      /// the twelve cases returns null despite the non-nullable return type, so no
                      /// exception is raised here.
                      /// </summary>
                      public Types.IConditionType CreateInstance(Loro.LoroMap map, IParent? parent = null)
                      {
                        return map.Read("__tag", entry => entry.ToStringValue()) switch
                        {
                          "element_visibility" => new Types.IConditionType.ElementVisibility(_valuesFactory, _scheduler, map, parent),
                          "element_visibility__1" => new Types.IConditionType.ElementVisibility(_valuesFactory, _scheduler, map, parent),
                          "timer_visibility" => new Types.IConditionType.TimerVisibility(_valuesFactory, _scheduler, map, parent),
                          "timer_visibility__2" => new Types.IConditionType.TimerVisibility(_valuesFactory, _scheduler, map, parent),
                          "video_countdown_visibility" => new Types.IConditionType.VideoCountdownVisibility(_valuesFactory, _scheduler, map, parent),
                          "video_countdown_visibility__3" => new Types.IConditionType.VideoCountdownVisibility(_valuesFactory, _scheduler, map, parent),
                          "capture_session_visibility" => new Types.IConditionType.CaptureSessionVisibility(_valuesFactory, _scheduler, map, parent),
                          "capture_session_visibility__4" => new Types.IConditionType.CaptureSessionVisibility(_valuesFactory, _scheduler, map, parent),
                          "video_input_visibility" => new Types.IConditionType.VideoInputVisibility(_valuesFactory, _scheduler, map, parent),
                          "video_input_visibility__5" => new Types.IConditionType.VideoInputVisibility(_valuesFactory, _scheduler, map, parent),
                          "audio_countdown_visibility" => new Types.IConditionType.AudioCountdownVisibility(_valuesFactory, _scheduler, map, parent),
                          "audio_countdown_visibility__6" => new Types.IConditionType.AudioCountdownVisibility(_valuesFactory, _scheduler, map, parent),
                          _ => null!,
                        };
                      }

                      /// <summary>
                      /// Names the map key that CreateInstance switches on, and that CreateDefault
                      /// and each InitializeMap write.
                      /// </summary>
                      public string SelectionKey => "__tag";

                      /// <summary>
                      /// Builds an ElementVisibility over the given map but does not write its tag
                      /// yet. The returned hook first runs the caller's earlier hook and then
                      /// inserts "element_visibility", so the map is tagged only when that combined
                      /// hook is invoked. A null preCommitHook is skipped by ?.Invoke.
                      /// </summary>
                      public Types.IConditionType CreateDefault(Loro.LoroMap map, global::System.Action? preCommitHook, IParent parent, out global::System.Action updatedPreCommitHook)
                      {
                        updatedPreCommitHook = () =>
                        {
                          preCommitHook?.Invoke();
                          map.Insert("__tag", "element_visibility".ToLoroValueLike());
                        };

                        return new Types.IConditionType.ElementVisibility(_valuesFactory, _scheduler, map, parent);
                      }
                    }

                    public partial interface IAudioCountdownVisibility
                        : IDisposable
                    {
                      public partial class Types
                      {
                        public Types()
                        {
                        }
                      }
                    }

                    internal sealed partial class AudioCountdownVisibility
                        : IDisposable
                    {
                    }

                    public partial interface ICaptureSessionVisibility
                        : IDisposable
                    {
                      public partial class Types
                      {
                        public Types()
                        {
                        }
                      }
                    }

                    internal sealed partial class CaptureSessionVisibility
                        : IDisposable
                    {
                    }

                    public partial interface IElementVisibility
                        : IDisposable
                    {
                      public partial class Types
                      {
                        public Types()
                        {
                        }
                      }
                    }

                    internal sealed partial class ElementVisibility
                        : IDisposable
                    {
                    }

                    public partial interface ITimerVisibility
                        : IDisposable
                    {
                      public partial class Types
                      {
                        public Types()
                        {
                        }
                      }
                    }

                    internal sealed partial class TimerVisibility
                        : IDisposable
                    {
                    }

                    public partial interface IVideoCountdownVisibility
                        : IDisposable
                    {
                      public partial class Types
                      {
                        public Types()
                        {
                        }
                      }
                    }

                    internal sealed partial class VideoCountdownVisibility
                        : IDisposable
                    {
                    }

                    public partial interface IVideoInputVisibility
                        : IDisposable
                    {
                      public partial class Types
                      {
                        public Types()
                        {
                        }
                      }
                    }

                    public partial interface IConditionType
                        : IDisposable
                    {
                      internal partial class ElementVisibility
                          : IDisposable
                      {
                        /// <summary>
                        /// The current backing map. The three map-swapping methods below replace
                        /// it, and Dispose disposes it.
                        /// </summary>
                        public Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Installs the new map and passes it to the inner property before
                        /// disposing the previous map, so the property is never handed a disposed
                        /// map. The ReferenceEquals guard matters when the same map is passed
                        /// again, because without it the wrapper would dispose the map it still
                        /// holds.
                        /// </summary>
                        public void UpdateMap(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _ElementVisibility_.UpdateMap(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        /// <summary>
                        /// Same order of swap and dispose as UpdateMap, but the new map goes
                        /// through the inner property's UpdateMapOnInternalMapUpdate instead.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _ElementVisibility_.UpdateMapOnInternalMapUpdate(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        /// <summary>
                        /// Also switches the wrapper to the target map and disposes the old one.
                        /// Here the inner property is asked to write its state into that map
                        /// through WriteInto.
                        /// </summary>
                        public void WriteInto(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _ElementVisibility_.WriteInto(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        /// <summary>
                        /// Creates a map that holds only the plain "element_visibility" tag. This
                        /// is the same tag CreateDefault writes, so CreateInstance reads it back as
                        /// an ElementVisibility.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                          var map = new Loro.LoroMap();
                          map.Insert("__tag", "element_visibility".ToLoroValueLike());
                          return map;
                        }

                        /// <summary>
                        /// Standalone constructor: the wrapper owns a newly tagged map and has no
                        /// parent; Connect can supply one later.
                        /// </summary>
                        public ElementVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler
                        )
                          : this(valuesFactory, scheduler, InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Takes over the given map, which Dispose and the map-swapping methods
                        /// will later dispose. The inner property is keyed "element_visibility" and
                        /// reads from this same map. The values factory must also implement the
                        /// internal factory interface for IElementVisibility, or the cast throws
                        /// InvalidCastException.
                        /// </summary>
                        public ElementVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler,
                          Loro.LoroMap values,
                          IParent? parent = null
                        )
                        {
                          _valuesFactory = valuesFactory;
                          _scheduler = scheduler;
                          _map = values;

                          _ElementVisibility_ = new Properties.ComplexObservableProperty<Types.IElementVisibility>("element_visibility", LoroMap, (Factory.IInternalValueFactory<Types.IElementVisibility>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        /// <summary>
                        /// Passes a parent to the inner property, for example for a wrapper built
                        /// with the two-argument constructor.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                          _ElementVisibility_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the inner property before the map it reads from.
                        /// </summary>
                        public void Dispose()
                        {
                          _ElementVisibility_.Dispose();
                          LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Passes document diffs unchanged to the inner property, which holds all
                        /// of this wrapper's data.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, Loro.Diff diff)
                        {
                          _ElementVisibility_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Goes to the inner property itself, while RegisterLinkedDisposable goes
                        /// to its current Value, so the two calls reach different objects.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                          _ElementVisibility_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Reads Value at call time, so the disposable is linked to whichever
                        /// IElementVisibility the property holds at that moment.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                          return _ElementVisibility_.Value.RegisterLinkedDisposable(disposable);
                        }

                        #region INotifyChanged

                        public IObservable<Unit> WhenChangeHappens => _ElementVisibility_.WhenChangeHappens;

                        #endregion

                        #region IParentElement

                        /// <summary>
                        /// The sink is attached to the inner property, so this wrapper adds no
                        /// notification of its own.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                          _ElementVisibility_.AttachChangeSink(sink, name);
                        }

                        #endregion

                        /// <summary>
                        /// Drops the first change notification from the inner property and reports
                        /// each later one under the single field name "Value", the only field this
                        /// wrapper exposes.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _ElementVisibility_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<Types.IElementVisibility> WhenValueChanges => _ElementVisibility_.WhenValueChanges;

                        public Types.IElementVisibility Value => _ElementVisibility_.Value;

                        /// <summary>
                        /// Hands the new value to the inner property; Value and WhenValueChanges
                        /// read from that same property.
                        /// </summary>
                        public void Set(Types.IElementVisibility value)
                        {
                          _ElementVisibility_.Set(value);
                        }
                      }

                      internal partial class TimerVisibility
                          : IDisposable
                      {
                        /// <summary>
                        /// Same structure as ElementVisibility, but the map and all behaviour
                        /// belong to one inner property keyed "timer_visibility".
                        /// </summary>
                        public Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// The new map is installed before the old one is disposed, and the
                        /// ReferenceEquals check keeps a map alive when it is passed again.
                        /// </summary>
                        public void UpdateMap(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _TimerVisibility_.UpdateMap(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _TimerVisibility_.UpdateMapOnInternalMapUpdate(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        public void WriteInto(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _TimerVisibility_.WriteInto(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        /// <summary>
                        /// Tagged with the plain "timer_visibility", which CreateInstance maps back
                        /// to TimerVisibility. Unlike ElementVisibility, this class is never
                        /// produced by CreateDefault.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                          var map = new Loro.LoroMap();
                          map.Insert("__tag", "timer_visibility".ToLoroValueLike());
                          return map;
                        }

                        public TimerVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler
                        )
                          : this(valuesFactory, scheduler, InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Takes over the given map. The values factory must also implement the
                        /// internal factory interface for ITimerVisibility, or the cast below
                        /// throws InvalidCastException.
                        /// </summary>
                        public TimerVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler,
                          Loro.LoroMap values,
                          IParent? parent = null
                        )
                        {
                          _valuesFactory = valuesFactory;
                          _scheduler = scheduler;
                          _map = values;

                          _TimerVisibility_ = new Properties.ComplexObservableProperty<Types.ITimerVisibility>("timer_visibility", LoroMap, (Factory.IInternalValueFactory<Types.ITimerVisibility>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                          _TimerVisibility_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property first, then the map it was reading.
                        /// </summary>
                        public void Dispose()
                        {
                          _TimerVisibility_.Dispose();
                          LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, Loro.Diff diff)
                        {
                          _TimerVisibility_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                          _TimerVisibility_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Links the disposable to whichever ITimerVisibility Value holds at call
                        /// time, not to the property.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                          return _TimerVisibility_.Value.RegisterLinkedDisposable(disposable);
                        }

                        #region INotifyChanged

                        public IObservable<Unit> WhenChangeHappens => _TimerVisibility_.WhenChangeHappens;

                        #endregion

                        #region IParentElement

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                          _TimerVisibility_.AttachChangeSink(sink, name);
                        }

                        #endregion

                        /// <summary>
                        /// Skips the first change from the inner property and names every later one
                        /// "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _TimerVisibility_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<Types.ITimerVisibility> WhenValueChanges => _TimerVisibility_.WhenValueChanges;

                        public Types.ITimerVisibility Value => _TimerVisibility_.Value;

                        public void Set(Types.ITimerVisibility value)
                        {
                          _TimerVisibility_.Set(value);
                        }
                      }

                      internal partial class VideoCountdownVisibility
                          : IDisposable
                      {
                        /// <summary>
                        /// Mirrors the two wrappers above, with one inner property keyed
                        /// "video_countdown_visibility" over this wrapper's map.
                        /// </summary>
                        public Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap first, then dispose the old map only if it is a different instance
                        /// from the new one.
                        /// </summary>
                        public void UpdateMap(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _VideoCountdownVisibility_.UpdateMap(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _VideoCountdownVisibility_.UpdateMapOnInternalMapUpdate(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        public void WriteInto(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _VideoCountdownVisibility_.WriteInto(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        /// <summary>
                        /// Creates a map with the plain "video_countdown_visibility" tag, one of
                        /// the two tags CreateInstance turns into this class.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                          var map = new Loro.LoroMap();
                          map.Insert("__tag", "video_countdown_visibility".ToLoroValueLike());
                          return map;
                        }

                        public VideoCountdownVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler
                        )
                          : this(valuesFactory, scheduler, InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Adopts the map for the lifetime of the wrapper. The factory cast to the
                        /// IVideoCountdownVisibility internal factory throws InvalidCastException
                        /// if the values factory does not implement it.
                        /// </summary>
                        public VideoCountdownVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler,
                          Loro.LoroMap values,
                          IParent? parent = null
                        )
                        {
                          _valuesFactory = valuesFactory;
                          _scheduler = scheduler;
                          _map = values;

                          _VideoCountdownVisibility_ = new Properties.ComplexObservableProperty<Types.IVideoCountdownVisibility>("video_countdown_visibility", LoroMap, (Factory.IInternalValueFactory<Types.IVideoCountdownVisibility>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                          _VideoCountdownVisibility_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the inner property before the map it reads from.
                        /// </summary>
                        public void Dispose()
                        {
                          _VideoCountdownVisibility_.Dispose();
                          LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, Loro.Diff diff)
                        {
                          _VideoCountdownVisibility_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                          _VideoCountdownVisibility_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Uses the current Value, so a later Set does not move links that were
                        /// already registered.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                          return _VideoCountdownVisibility_.Value.RegisterLinkedDisposable(disposable);
                        }

                        #region INotifyChanged

                        public IObservable<Unit> WhenChangeHappens => _VideoCountdownVisibility_.WhenChangeHappens;

                        #endregion

                        #region IParentElement

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                          _VideoCountdownVisibility_.AttachChangeSink(sink, name);
                        }

                        #endregion

                        /// <summary>
                        /// The first inner change is not reported; each later one is reported as
                        /// "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _VideoCountdownVisibility_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<Types.IVideoCountdownVisibility> WhenValueChanges => _VideoCountdownVisibility_.WhenValueChanges;

                        public Types.IVideoCountdownVisibility Value => _VideoCountdownVisibility_.Value;

                        public void Set(Types.IVideoCountdownVisibility value)
                        {
                          _VideoCountdownVisibility_.Set(value);
                        }
                      }

                      internal partial class CaptureSessionVisibility
                          : IDisposable
                      {
                        /// <summary>
                        /// Last of the wrappers: one inner property keyed
                        /// "capture_session_visibility" holds the data, and this class owns the
                        /// map.
                        /// </summary>
                        public Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Installs and forwards the new map before disposing the previous one;
                        /// passing the current map again leaves it undisposed.
                        /// </summary>
                        public void UpdateMap(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _CaptureSessionVisibility_.UpdateMap(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _CaptureSessionVisibility_.UpdateMapOnInternalMapUpdate(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        public void WriteInto(Loro.LoroMap value)
                        {
                          var old = _map;
                          _map = value;
                          _CaptureSessionVisibility_.WriteInto(_map);
                          if (!ReferenceEquals(old, value))
                          {
                            old.Dispose();
                          }
                        }

                        /// <summary>
                        /// Creates a map tagged "capture_session_visibility", which CreateInstance
                        /// maps back to CaptureSessionVisibility, as it does
                        /// "capture_session_visibility__4".
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                          var map = new Loro.LoroMap();
                          map.Insert("__tag", "capture_session_visibility".ToLoroValueLike());
                          return map;
                        }

                        public CaptureSessionVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler
                        )
                          : this(valuesFactory, scheduler, InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Adopts the given map. The values factory must implement the internal
                        /// factory interface for ICaptureSessionVisibility, or the cast below
                        /// throws InvalidCastException.
                        /// </summary>
                        public CaptureSessionVisibility(
                          ValuesFactory valuesFactory,
                          Loro.IEntityScheduler scheduler,
                          Loro.LoroMap values,
                          IParent? parent = null
                        )
                        {
                          _valuesFactory = valuesFactory;
                          _scheduler = scheduler;
                          _map = values;

                          _CaptureSessionVisibility_ = new Properties.ComplexObservableProperty<Types.ICaptureSessionVisibility>("capture_session_visibility", LoroMap, (Factory.IInternalValueFactory<Types.ICaptureSessionVisibility>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                          _CaptureSessionVisibility_.Connect(parent);
                        }

                        /// <summary>
                        /// Same order as the other wrappers: inner property first, then the owned
                        /// map.
                        /// </summary>
                        public void Dispose()
                        {
                          _CaptureSessionVisibility_.Dispose();
                          LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, Loro.Diff diff)
                        {
                          _CaptureSessionVisibility_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                          _CaptureSessionVisibility_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Links the disposable to the ICaptureSessionVisibility that Value returns
                        /// at call time.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                          return _CaptureSessionVisibility_.Value.RegisterLinkedDisposable(disposable);
                        }

                        #region INotifyChanged

                        public IObservable<Unit> WhenChangeHappens => _CaptureSessionVisibility_.WhenChangeHappens;

                        #endregion

                        #region IParentElement

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                          _CaptureSessionVisibility_.AttachChangeSink(sink, name);
                        }

                        #endregion

                        /// <summary>
                        /// Drops the first inner change and reports later ones under the field name
                        /// "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _CaptureSessionVisibility_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<Types.ICaptureSessionVisibility> WhenValueChanges => _CaptureSessionVisibility_.WhenValueChanges;

                        public Types.ICaptureSessionVisibility Value => _CaptureSessionVisibility_.Value;

                        /// <summary>
                        /// Replaces the inner value through the property; Value reads it back from
                        /// the same property.
                        /// </summary>
                        public void Set(Types.ICaptureSessionVisibility value)
                        {
                          _CaptureSessionVisibility_.Set(value);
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
