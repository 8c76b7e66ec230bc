using System.Reactive;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction : IDisposable
{

    public partial class Types
    {
        public partial interface ICaptureType : IDisposable
        {
            public partial class Types
            {
                public partial interface ICaptureAction : IDisposable
                {
                    internal partial class Stop : IDisposable
                    {
                        /// <summary>
                        /// Stop only forwards to _Stop_, so WhenValueChanges, Value and Set all
                        /// observe and change the same property state.
                        /// </summary>
                        public IObservable<ICaptureStop> WhenValueChanges => _Stop_.WhenValueChanges;

                        public ICaptureStop Value => _Stop_.Value;

                        public void Set(ICaptureStop value) => _Stop_.Set(value);
                    }
                }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
                internal class CaptureActionFactory
                {
                }
#endif
            }
        }

        public partial interface ICommunicationType : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class Command : IDisposable
                {
                }

                public partial interface IMidiCommand : IDisposable
                {
                    public partial class Types;
                }


                internal sealed partial class MidiCommand : IDisposable
                {
                }



                public partial interface ICommandTypeData : IDisposable
                {


                    internal partial class MidiCommand : IDisposable
                    {
                        public LoroMap LoroMap => _map;


                        public void UpdateMap(LoroMap value)
                        {
                            // The wrapper owns exactly one LoroMap at a time. The old map is
                            // captured, the new one is installed and handed to the property, and
                            // only then is the old one disposed, so the property never holds a
                            // disposed map. The reference check matters when the caller passes
                            // back the map already held, because disposing it would destroy the
                            // live map.
                            var map = _map;
                            _map = value;
                            _MidiCommand_.UpdateMap(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            // This uses the same swap and ownership rule as UpdateMap but forwards
                            // through the property's internal-update path.
                            var map = _map;
                            _map = value;
                            _MidiCommand_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void WriteInto(LoroMap value)
                        {
                            // Ownership of value passes to this wrapper: it is released by Dispose
                            // or by the next swap, and the caller must not dispose it. The
                            // previous map is disposed unless it is the same object.
                            var map = _map;
                            _map = value;
                            _MidiCommand_.WriteInto(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            // Every fresh map is stamped with "__tag" set to the variant name, the
                            // same string used below as the property key.
                            map.Insert("__tag", "midi_command".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// This creates an entry with its own freshly tagged map and no parent.
                        /// Connect attaches one later.
                        /// </summary>
                        public MidiCommand(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap()) { }

                        public MidiCommand(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            this._valuesFactory = valuesFactory;
                            this._scheduler = scheduler;
                            // _map must be assigned before the property is built, because the
                            // property receives it through LoroMap. Reordering these lines would
                            // hand the property a null map.
                            this._map = values;
                            // The cast throws InvalidCastException unless the ValuesFactory also
                            // implements IInternalValueFactory<IMidiCommand>. The key
                            // "midi_command" is the same string InitializeMap writes as the tag.
                            this._MidiCommand_ = new ComplexObservableProperty<IMidiCommand>("midi_command", LoroMap, (IInternalValueFactory<IMidiCommand>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                        }

                        public void Connect(IParent parent)
                        {
                            _MidiCommand_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The property is disposed before the map it was given, so its
                            // teardown never touches a disposed map. The map is owned here, so
                            // callers must not dispose it separately.
                            _MidiCommand_.Dispose();
                            LoroMap.Dispose();
                        }


                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            // Document diffs go straight to the property. Path is a span, so it
                            // cannot be kept beyond this call.
                            _MidiCommand_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _MidiCommand_.ReleaseLinkedDisposables(reusable);
                        }



                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // The registration is made on the object Value returns at call time,
                            // not on the property, so it stays with that object rather than with
                            // whatever a later Set installs.
                            return _MidiCommand_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _MidiCommand_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _MidiCommand_.AttachChangeSink(sink, name);

                        /// <summary>
                        /// Skip(1) drops the first change notification, and every later one is
                        /// reported as the single field name "Value". If WhenChangeHappens emits on
                        /// subscription, that emission is the one dropped, so subscribers see only
                        /// later changes.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _MidiCommand_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<IMidiCommand> WhenValueChanges => _MidiCommand_.WhenValueChanges;

                        public IMidiCommand Value => _MidiCommand_.Value;


                        public void Set(IMidiCommand value)
                        {
                            _MidiCommand_.Set(value);
                        }
                    }
                }



#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.CommunicationType.CommandType.MidiCommandType.CommandTypeDataFactory.cs
                internal class CommandTypeDataFactory
                {
                }
#endif
            }
        }



        public partial interface IMediaType : IDisposable
        {
            public partial class Types
            {
                public partial interface IAudio : IDisposable
                {
                    public partial class Types
                    {
                        public Types()
                        {
                        }
                    }


                }



                internal sealed partial class Audio : IDisposable
                {
                }



                internal sealed partial class PlaybackMarker : IDisposable
                {
                }



                public partial interface IMediaType : IDisposable
                {



                    internal partial class Audio : IDisposable
                    {
                        public LoroMap LoroMap => _map;


                        public void UpdateMap(LoroMap value)
                        {
                            // Audio follows the same swap as MidiCommand: install the new map,
                            // forward it, then dispose the old one only if it is a different
                            // object.
                            var map = _map;
                            _map = value;
                            _Audio_.UpdateMap(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Audio_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Audio_.WriteInto(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            // The tag "audio" identifies this variant and equals the property key.
                            map.Insert("__tag", "audio".ToLoroValueLike());

                            return map;
                        }

                        public Audio(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap()) { }

                        public Audio(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            this._valuesFactory = valuesFactory;
                            this._scheduler = scheduler;
                            this._map = values;
                            // _map is assigned first because the property reads it via LoroMap.
                            // The cast to IInternalValueFactory<IAudio> throws if the factory
                            // lacks it, and the key "audio" matches the tag.
                            this._Audio_ = new ComplexObservableProperty<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio>("audio", LoroMap, (IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                        }

                        public void Connect(IParent parent)
                        {
                            _Audio_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The property is disposed before the map it was given.
                            _Audio_.Dispose();
                            LoroMap.Dispose();
                        }


                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Audio_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Audio_.ReleaseLinkedDisposables(reusable);
                        }



                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Audio_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Audio_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _Audio_.AttachChangeSink(sink, name);

                        /// <summary>
                        /// The first change notification is skipped, and each later one is reported
                        /// as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Audio_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio> WhenValueChanges => _Audio_.WhenValueChanges;

                        public global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio Value => _Audio_.Value;


                        public void Set(global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio value)
                        {
                            _Audio_.Set(value);
                        }
                    }
                }



#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.MediaType.PlaybackMarkerType.MediaTypeFactory.cs
                internal class MediaTypeFactory
                {
                }
#endif
            }
        }



        public partial interface IPropType : IDisposable
        {
            public partial class Types
            {



                internal sealed partial class PropClear : IDisposable
                {
                }



                internal sealed partial class PropTrigger : IDisposable
                {
                }



                public partial interface ITriggerType : IDisposable
                {


                    internal partial class Trigger : IDisposable
                    {
                        public LoroMap LoroMap => _map;


                        public void UpdateMap(LoroMap value)
                        {
                            // Trigger follows the same swap rule: the old map is disposed after
                            // the property moves to the new one, and never when both are the same
                            // object.
                            var map = _map;
                            _map = value;
                            _Trigger_.UpdateMap(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Trigger_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Trigger_.WriteInto(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            // The tag "trigger" equals the property key used in the constructor.
                            map.Insert("__tag", "trigger".ToLoroValueLike());

                            return map;
                        }

                        public Trigger(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap()) { }

                        public Trigger(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            this._valuesFactory = valuesFactory;
                            this._scheduler = scheduler;
                            this._map = values;
                            // Trigger is backed by an IPropTrigger property under "trigger". _map
                            // must already be set, and the cast throws if the factory lacks
                            // IInternalValueFactory<IPropTrigger>.
                            this._Trigger_ = new ComplexObservableProperty<IPropTrigger>("trigger", LoroMap, (IInternalValueFactory<IPropTrigger>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                        }

                        public void Connect(IParent parent)
                        {
                            _Trigger_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The property is disposed first, then the owned map.
                            _Trigger_.Dispose();
                            LoroMap.Dispose();
                        }


                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Trigger_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Trigger_.ReleaseLinkedDisposables(reusable);
                        }



                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Trigger_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Trigger_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _Trigger_.AttachChangeSink(sink, name);

                        /// <summary>
                        /// The first change notification is dropped, and later ones are named
                        /// "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Trigger_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<IPropTrigger> WhenValueChanges => _Trigger_.WhenValueChanges;

                        public IPropTrigger Value => _Trigger_.Value;


                        public void Set(IPropTrigger value)
                        {
                            _Trigger_.Set(value);
                        }
                    }

                    internal partial class Clear : IDisposable
                    {
                        public LoroMap LoroMap => _map;


                        public void UpdateMap(LoroMap value)
                        {
                            // Clear follows the same swap rule: forward the new map, then dispose
                            // the previous one unless it is the same reference.
                            var map = _map;
                            _map = value;
                            _Clear_.UpdateMap(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Clear_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Clear_.WriteInto(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            // The tag "clear" equals the property key.
                            map.Insert("__tag", "clear".ToLoroValueLike());

                            return map;
                        }

                        public Clear(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap()) { }

                        public Clear(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            this._valuesFactory = valuesFactory;
                            this._scheduler = scheduler;
                            this._map = values;
                            // Clear is backed by an IPropClear property under "clear". _map must
                            // be set beforehand, and the cast throws if the factory lacks
                            // IInternalValueFactory<IPropClear>.
                            this._Clear_ = new ComplexObservableProperty<IPropClear>("clear", LoroMap, (IInternalValueFactory<IPropClear>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                        }

                        public void Connect(IParent parent)
                        {
                            _Clear_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The property is disposed before the owned map.
                            _Clear_.Dispose();
                            LoroMap.Dispose();
                        }


                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Clear_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Clear_.ReleaseLinkedDisposables(reusable);
                        }



                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Clear_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Clear_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _Clear_.AttachChangeSink(sink, name);

                        /// <summary>
                        /// The first change notification is skipped, and each later one is reported
                        /// as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Clear_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<IPropClear> WhenValueChanges => _Clear_.WhenValueChanges;

                        public IPropClear Value => _Clear_.Value;


                        public void Set(IPropClear value)
                        {
                            _Clear_.Set(value);
                        }
                    }




                }


#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal class TriggerTypeFactory
                {
                }
#endif


            }
        }



        public partial interface ISlideType : IDisposable
        {
            public partial class Types
            {
                public partial interface ISlide : IDisposable
                {
                    internal partial class Presentation : IDisposable
                    {
                        public LoroMap LoroMap => _map;


                        public void UpdateMap(LoroMap value)
                        {
                            // Presentation follows the same swap rule: the new map reaches the
                            // property before the old one is disposed, and an identical reference
                            // is kept alive.
                            var map = _map;
                            _map = value;
                            _Presentation_.UpdateMap(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Presentation_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Presentation_.WriteInto(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            // The tag "presentation" equals the property key.
                            map.Insert("__tag", "presentation".ToLoroValueLike());

                            return map;
                        }

                        public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap()) { }

                        public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            this._valuesFactory = valuesFactory;
                            this._scheduler = scheduler;
                            this._map = values;
                            // Presentation is backed by an IPresentationSlide property under
                            // "presentation". _map must be set first, and the cast throws if the
                            // factory lacks IInternalValueFactory<IPresentationSlide>.
                            this._Presentation_ = new ComplexObservableProperty<IPresentationSlide>("presentation", LoroMap, (IInternalValueFactory<IPresentationSlide>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                        }

                        public void Connect(IParent parent)
                        {
                            _Presentation_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The property is disposed before the owned map.
                            _Presentation_.Dispose();
                            LoroMap.Dispose();
                        }


                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Presentation_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Presentation_.ReleaseLinkedDisposables(reusable);
                        }



                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Presentation_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Presentation_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _Presentation_.AttachChangeSink(sink, name);

                        /// <summary>
                        /// The first change notification is dropped, and later ones are named
                        /// "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Presentation_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<IPresentationSlide> WhenValueChanges => _Presentation_.WhenValueChanges;

                        public IPresentationSlide Value => _Presentation_.Value;


                        public void Set(IPresentationSlide value)
                        {
                            _Presentation_.Set(value);
                        }
                    }




                    internal partial class Prop : IDisposable
                    {
                        public LoroMap LoroMap => _map;


                        public void UpdateMap(LoroMap value)
                        {
                            // Prop follows the same swap rule: forward the new map, then dispose
                            // the old one only when it is a different object.
                            var map = _map;
                            _map = value;
                            _Prop_.UpdateMap(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Prop_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var map = _map;
                            _map = value;
                            _Prop_.WriteInto(_map);
                            if (!ReferenceEquals(map, value)) map.Dispose();
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            // The tag "prop" equals the property key.
                            map.Insert("__tag", "prop".ToLoroValueLike());

                            return map;
                        }

                        public Prop(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap()) { }

                        public Prop(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            this._valuesFactory = valuesFactory;
                            this._scheduler = scheduler;
                            this._map = values;
                            // Prop is backed by an IPropSlide property under "prop". _map must be
                            // set first, and the cast throws if the factory lacks
                            // IInternalValueFactory<IPropSlide>.
                            this._Prop_ = new ComplexObservableProperty<IPropSlide>("prop", LoroMap, (IInternalValueFactory<IPropSlide>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                        }

                        public void Connect(IParent parent)
                        {
                            _Prop_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The property is disposed before the owned map.
                            _Prop_.Dispose();
                            LoroMap.Dispose();
                        }


                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Prop_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Prop_.ReleaseLinkedDisposables(reusable);
                        }



                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Prop_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Prop_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _Prop_.AttachChangeSink(sink, name);

                        /// <summary>
                        /// The first change notification is skipped, and each later one is reported
                        /// as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Prop_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<IPropSlide> WhenValueChanges => _Prop_.WhenValueChanges;

                        public IPropSlide Value => _Prop_.Value;


                        public void Set(IPropSlide value)
                        {
                            _Prop_.Set(value);
                        }
                    }
                }



#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal class SlideFactory
                {
                }
#endif
            }
        }
    }
}
