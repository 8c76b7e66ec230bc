using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Threading;
using System.Collections.Immutable;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity {
    public partial interface IAction : IDisposable{
        /// <summary>
        /// Type definitions for IAction
        /// </summary>
        public partial class Types
        {
        /// <summary>
        /// Interface for IActionTypeData type values
        /// This type represents entity properties within the entity v5 change listener system.
        /// Do not access this interface directly but use the implementing property classes.
        /// </summary>
        public partial interface IActionTypeData : IDisposable
        {



        internal partial class AudienceLook : IDisposable {
       
            /// <summary>
            /// This registers on the value held at the time of the call, so a value set later does
            /// not receive the disposable. A null Value throws here.
            /// </summary>
            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                return _AudienceLook_.Value.RegisterLinkedDisposable(disposable);
            }
            /// <summary>Emits Unit events whenever this value changes.</summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
                get { return _AudienceLook_.WhenChangeHappens; }
            }

            public void AttachChangeSink(IChangeSink sink, string name) {
                _AudienceLook_.AttachChangeSink(sink, name);
            }
            
            /// <summary>Emits field names of this object whenever a change happens to that field.</summary>
            public System.IObservable<string> WhenFieldChanges {
                // The first change notification is dropped. Every later one is reported as
                // "Value", the only field of this wrapper.
                get { return _AudienceLook_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value)); }
            }


            /// <summary>
             /// Emits new values whenever the underlying CRDT state changes.
             /// </summary>
             public System.IObservable<IAction.Types.IAudienceLookType> WhenValueChanges {
                 get { return _AudienceLook_.WhenValueChanges; }
             }

            /// <summary>Retrieves the current value as IAudienceLookType</summary>
            public IAction.Types.IAudienceLookType Value => _AudienceLook_.Value;
            public void Set(IAction.Types.IAudienceLookType value) {
                _AudienceLook_.Set(value);
            }
            

        }
        internal partial class AudioInput : IDisposable {
            /// <summary>The underlying LoroMap instance for direct access.</summary>
            public LoroMap LoroMap => _map;

            /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
            public void UpdateMap(LoroMap value) {
                // Keep the old map until the inner property has been rebound, then dispose it,
                // because this object disposes whatever map _map holds. The ReferenceEquals check
                // stops a call that passes the current map from disposing the map still in use.
                var oldMap = _map;
                _map = value;
                _AudioInput_.UpdateMap(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// Same map handover as UpdateMap. Only the call made on the inner property differs.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _AudioInput_.UpdateMapOnInternalMapUpdate(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// Same map handover as UpdateMap. After this call the given map belongs to this
            /// object, and the previous map is disposed unless it is the same instance.
            /// </summary>
            public void WriteInto(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _AudioInput_.WriteInto(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// The "__tag" entry marks which variant this map holds. Its text matches the property
            /// key passed to the property in the constructor below.
            /// </summary>
            private static LoroMap InitializeMap() {
                var  map = new LoroMap();
                map.Insert("__tag", "audio_input".ToLoroValueLike());
                return map;
            }

            /// <summary>
            /// A new instance starts with a freshly tagged map and no parent.
            /// </summary>
            public AudioInput(ValuesFactory valuesFactory,  IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {
            }

            public AudioInput(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map must be assigned before the property is built, because the LoroMap getter
                // passed to it reads _map.
                _map = values;
                // valuesFactory must not be null, since its ErrorReporter is read here.
                _AudioInput_ = new ComplexObservableProperty<IAction.Types.IAudioInputType>("audio_input", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            
            public void Connect(IParent parent) {
                _AudioInput_.Connect(parent);
            }

            public void Dispose() {
                // The property is disposed while the map it was built over is still alive. The map
                // goes last because this object disposes the map it holds, including one handed to
                // the constructor.
                _AudioInput_.Dispose();
                LoroMap.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                _AudioInput_.OnDiff(path, diff);
            }

            public void ReleaseLinkedDisposables(bool reusable) {
                _AudioInput_.ReleaseLinkedDisposables(reusable);
            }
            
            /// <summary>
            /// This registers on the value held at the time of the call, so a value set later does
            /// not receive the disposable. A null Value throws here.
            /// </summary>
            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                return _AudioInput_.Value.RegisterLinkedDisposable(disposable);
            }
            /// <summary>Emits Unit events whenever this value changes.</summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
                get { return _AudioInput_.WhenChangeHappens; }
            }

            public void AttachChangeSink(IChangeSink sink, string name) {
                _AudioInput_.AttachChangeSink(sink, name);
            }
            
            /// <summary>Emits field names of this object whenever a change happens to that field.</summary>
            public System.IObservable<string> WhenFieldChanges {
                // The first change notification is dropped. Every later one is reported under the
                // name "Value", the single field of this wrapper.
                get { return _AudioInput_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value)); }
            }


            /// <summary>
             /// Emits new values whenever the underlying CRDT state changes.
             /// </summary>
             public System.IObservable<IAction.Types.IAudioInputType> WhenValueChanges {
                 get { return _AudioInput_.WhenValueChanges; }
             }

            /// <summary>Retrieves the current value as IAudioInputType</summary>
            public IAction.Types.IAudioInputType Value => _AudioInput_.Value;
            public void Set(IAction.Types.IAudioInputType value) {
                _AudioInput_.Set(value);
            }
            

        }
        internal partial class SlideDestination : IDisposable {
            /// <summary>The underlying LoroMap instance for direct access.</summary>
            public LoroMap LoroMap => _map;

            /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
            public void UpdateMap(LoroMap value) {
                // Same ownership rule as AudioInput.UpdateMap. The old map is disposed only after
                // the property moves to the new one, and never when both are the same instance.
                var oldMap = _map;
                _map = value;
                _SlideDestination_.UpdateMap(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _SlideDestination_.UpdateMapOnInternalMapUpdate(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _SlideDestination_.WriteInto(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// The tag "slide_destination" must match the property key used in the constructor.
            /// </summary>
            private static LoroMap InitializeMap() {
                var  map = new LoroMap();
                map.Insert("__tag", "slide_destination".ToLoroValueLike());
                return map;
            }

            public SlideDestination(ValuesFactory valuesFactory,  IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {
            }

            public SlideDestination(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map is set before the property is built, because the LoroMap getter reads it.
                _map = values;
                _SlideDestination_ = new ComplexObservableProperty<IAction.Types.ISlideDestinationType>("slide_destination", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            
            public void Connect(IParent parent) {
                _SlideDestination_.Connect(parent);
            }

            public void Dispose() {
                // The property is released before the map it reads from. The map is disposed last
                // because this object owns it.
                _SlideDestination_.Dispose();
                LoroMap.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                _SlideDestination_.OnDiff(path, diff);
            }

            public void ReleaseLinkedDisposables(bool reusable) {
                _SlideDestination_.ReleaseLinkedDisposables(reusable);
            }
            
            /// <summary>
            /// This binds the disposable to the current value, not to values set later. A null
            /// Value throws.
            /// </summary>
            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                return _SlideDestination_.Value.RegisterLinkedDisposable(disposable);
            }
            /// <summary>Emits Unit events whenever this value changes.</summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
                get { return _SlideDestination_.WhenChangeHappens; }
            }

            public void AttachChangeSink(IChangeSink sink, string name) {
                _SlideDestination_.AttachChangeSink(sink, name);
            }
            
            /// <summary>Emits field names of this object whenever a change happens to that field.</summary>
            public System.IObservable<string> WhenFieldChanges {
                // This skips the first notification and reports each later one as the single field
                // "Value".
                get { return _SlideDestination_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value)); }
            }


            /// <summary>
             /// Emits new values whenever the underlying CRDT state changes.
             /// </summary>
             public System.IObservable<IAction.Types.ISlideDestinationType> WhenValueChanges {
                 get { return _SlideDestination_.WhenValueChanges; }
             }

            /// <summary>Retrieves the current value as ISlideDestinationType</summary>
            public IAction.Types.ISlideDestinationType Value => _SlideDestination_.Value;
            public void Set(IAction.Types.ISlideDestinationType value) {
                _SlideDestination_.Set(value);
            }
            

        }
        internal partial class Macro : IDisposable {
            /// <summary>The underlying LoroMap instance for direct access.</summary>
            public LoroMap LoroMap => _map;

            /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
            public void UpdateMap(LoroMap value) {
                // Same ownership rule as AudioInput.UpdateMap. The old map is disposed only after
                // the property moves to the new one, and never when both are the same instance.
                var oldMap = _map;
                _map = value;
                _Macro_.UpdateMap(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _Macro_.UpdateMapOnInternalMapUpdate(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _Macro_.WriteInto(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// The tag "macro" must match the property key used in the constructor.
            /// </summary>
            private static LoroMap InitializeMap() {
                var  map = new LoroMap();
                map.Insert("__tag", "macro".ToLoroValueLike());
                return map;
            }

            public Macro(ValuesFactory valuesFactory,  IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {
            }

            public Macro(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map is set before the property is built, because the LoroMap getter reads it.
                _map = values;
                _Macro_ = new ComplexObservableProperty<IAction.Types.IMacroType>("macro", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            
            public void Connect(IParent parent) {
                _Macro_.Connect(parent);
            }

            public void Dispose() {
                // The property is released before the map it reads from. The map is disposed last
                // because this object owns it.
                _Macro_.Dispose();
                LoroMap.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                _Macro_.OnDiff(path, diff);
            }

            public void ReleaseLinkedDisposables(bool reusable) {
                _Macro_.ReleaseLinkedDisposables(reusable);
            }
            
            /// <summary>
            /// This binds the disposable to the current value, not to values set later. A null
            /// Value throws.
            /// </summary>
            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                return _Macro_.Value.RegisterLinkedDisposable(disposable);
            }
            /// <summary>Emits Unit events whenever this value changes.</summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
                get { return _Macro_.WhenChangeHappens; }
            }

            public void AttachChangeSink(IChangeSink sink, string name) {
                _Macro_.AttachChangeSink(sink, name);
            }
            
            /// <summary>Emits field names of this object whenever a change happens to that field.</summary>
            public System.IObservable<string> WhenFieldChanges {
                // This skips the first notification and reports each later one as the single field
                // "Value".
                get { return _Macro_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value)); }
            }


            /// <summary>
             /// Emits new values whenever the underlying CRDT state changes.
             /// </summary>
             public System.IObservable<IAction.Types.IMacroType> WhenValueChanges {
                 get { return _Macro_.WhenValueChanges; }
             }

            /// <summary>Retrieves the current value as IMacroType</summary>
            public IAction.Types.IMacroType Value => _Macro_.Value;
            public void Set(IAction.Types.IMacroType value) {
                _Macro_.Set(value);
            }
            

        }
        internal partial class ClearGroup : IDisposable {
            /// <summary>The underlying LoroMap instance for direct access.</summary>
            public LoroMap LoroMap => _map;

            /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
            public void UpdateMap(LoroMap value) {
                // Same ownership rule as AudioInput.UpdateMap. The old map is disposed only after
                // the property moves to the new one, and never when both are the same instance.
                var oldMap = _map;
                _map = value;
                _ClearGroup_.UpdateMap(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _ClearGroup_.UpdateMapOnInternalMapUpdate(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _ClearGroup_.WriteInto(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// The tag "clear_group" must match the property key used in the constructor.
            /// </summary>
            private static LoroMap InitializeMap() {
                var  map = new LoroMap();
                map.Insert("__tag", "clear_group".ToLoroValueLike());
                return map;
            }

            public ClearGroup(ValuesFactory valuesFactory,  IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {
            }

            public ClearGroup(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map is set before the property is built, because the LoroMap getter reads it.
                _map = values;
                _ClearGroup_ = new ComplexObservableProperty<IAction.Types.IClearGroupType>("clear_group", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            
            public void Connect(IParent parent) {
                _ClearGroup_.Connect(parent);
            }

            public void Dispose() {
                // The property is released before the map it reads from. The map is disposed last
                // because this object owns it.
                _ClearGroup_.Dispose();
                LoroMap.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                _ClearGroup_.OnDiff(path, diff);
            }

            public void ReleaseLinkedDisposables(bool reusable) {
                _ClearGroup_.ReleaseLinkedDisposables(reusable);
            }
            
            /// <summary>
            /// This binds the disposable to the current value, not to values set later. A null
            /// Value throws.
            /// </summary>
            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                return _ClearGroup_.Value.RegisterLinkedDisposable(disposable);
            }
            /// <summary>Emits Unit events whenever this value changes.</summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
                get { return _ClearGroup_.WhenChangeHappens; }
            }

            public void AttachChangeSink(IChangeSink sink, string name) {
                _ClearGroup_.AttachChangeSink(sink, name);
            }
            
            /// <summary>Emits field names of this object whenever a change happens to that field.</summary>
            public System.IObservable<string> WhenFieldChanges {
                // This skips the first notification and reports each later one as the single field
                // "Value".
                get { return _ClearGroup_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value)); }
            }


            /// <summary>
             /// Emits new values whenever the underlying CRDT state changes.
             /// </summary>
             public System.IObservable<IAction.Types.IClearGroupType> WhenValueChanges {
                 get { return _ClearGroup_.WhenValueChanges; }
             }

            /// <summary>Retrieves the current value as IClearGroupType</summary>
            public IAction.Types.IClearGroupType Value => _ClearGroup_.Value;
            public void Set(IAction.Types.IClearGroupType value) {
                _ClearGroup_.Set(value);
            }
            

        }
        internal partial class Capture : IDisposable {
            /// <summary>The underlying LoroMap instance for direct access.</summary>
            public LoroMap LoroMap => _map;

            /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
            public void UpdateMap(LoroMap value) {
                // Same ownership rule as AudioInput.UpdateMap. The old map is disposed only after
                // the property moves to the new one, and never when both are the same instance.
                var oldMap = _map;
                _map = value;
                _Capture_.UpdateMap(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _Capture_.UpdateMapOnInternalMapUpdate(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value) {
                var oldMap = _map;
                _map = value;
                _Capture_.WriteInto(_map);
                if(!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// The tag "capture" must match the property key used in the constructor.
            /// </summary>
            private static LoroMap InitializeMap() {
                var  map = new LoroMap();
                map.Insert("__tag", "capture".ToLoroValueLike());
                return map;
            }

            public Capture(ValuesFactory valuesFactory,  IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {
            }

            public Capture(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map is set before the property is built, because the LoroMap getter reads it.
                _map = values;
                _Capture_ = new ComplexObservableProperty<IAction.Types.ICaptureType>("capture", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            
            public void Connect(IParent parent) {
                _Capture_.Connect(parent);
            }

            public void Dispose() {
                // The property is released before the map it reads from. The map is disposed last
                // because this object owns it.
                _Capture_.Dispose();
                LoroMap.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                _Capture_.OnDiff(path, diff);
            }

            public void ReleaseLinkedDisposables(bool reusable) {
                _Capture_.ReleaseLinkedDisposables(reusable);
            }
            
            /// <summary>
            /// This binds the disposable to the current value, not to values set later. A null
            /// Value throws.
            /// </summary>
            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                return _Capture_.Value.RegisterLinkedDisposable(disposable);
            }
            /// <summary>Emits Unit events whenever this value changes.</summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
                get { return _Capture_.WhenChangeHappens; }
            }

            public void AttachChangeSink(IChangeSink sink, string name) {
                _Capture_.AttachChangeSink(sink, name);
            }
            
            /// <summary>Emits field names of this object whenever a change happens to that field.</summary>
            public System.IObservable<string> WhenFieldChanges {
                // This skips the first notification and reports each later one as the single field
                // "Value".
                get { return _Capture_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value)); }
            }


            /// <summary>
             /// Emits new values whenever the underlying CRDT state changes.
             /// </summary>
             public System.IObservable<IAction.Types.ICaptureType> WhenValueChanges {
                 get { return _Capture_.WhenValueChanges; }
             }

            /// <summary>Retrieves the current value as ICaptureType</summary>
            public IAction.Types.ICaptureType Value => _Capture_.Value;
            public void Set(IAction.Types.ICaptureType value) {
                _Capture_.Set(value);
            }
            

        }
        } // end of interface IActionTypeData
 /// <summary>
 /// Factory for ActionTypeData type values
 /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
 internal class ActionTypeDataFactory
 {
}
#endif

        /// <summary>
        /// Interface for Capture type values
        /// This type represents entity properties within the entity v5 change listener system.
        /// Do not access this interface directly but use the implementing property classes.
        /// </summary>
        public partial interface ICaptureType : IDisposable
        {
            /// <summary>
            /// Type definitions for ICaptureType
            /// </summary>
            public partial class Types {

                internal sealed partial class CaptureStart : IDisposable {
                    /// <summary>The underlying LoroMap instance for direct access.</summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
                    public void UpdateMap(LoroMap value) {
                        // The old map is kept until the child property is rebound, then disposed
                        // unless it is the same instance, because this object owns the map it
                        // holds.
                        var oldMap = _map;
                        _map = value;
                        PresetIdentification_.UpdateMap(_map);
                        if(!ReferenceEquals(oldMap, value))
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Same map handover as UpdateMap. Only the call on the child property differs.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                        var oldMap = _map;
                        _map = value;
                        PresetIdentification_.UpdateMapOnInternalMapUpdate(_map);
                        if(!ReferenceEquals(oldMap, value))
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Same map handover as UpdateMap. The given map becomes owned by this object.
                    /// </summary>
                    public void WriteInto(LoroMap value) {
                        var oldMap = _map;
                        _map = value;
                        PresetIdentification_.WriteInto(_map);
                        if(!ReferenceEquals(oldMap, value))
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Initializes a new instance of CaptureStart.
                    /// </summary>
                    /// <param name="valuesFactory">Factory for creating value types.</param>
                    /// <param name="scheduler">Scheduler for managing reactive streams.</param>
                    public CaptureStart(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) {
                    }

                    /// <summary>
                    /// Initializes a new instance of CaptureStart with existing values.
                    /// </summary>
                    /// <param name="valuesFactory">Factory for creating value types.</param>
                    /// <param name="scheduler">Scheduler for managing reactive streams.</param>
                    /// <param name="values">Initial LoroMap values.</param>
                    public CaptureStart(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                        // Unlike the top-level wrappers, the short constructor passes an empty map
                        // with no "__tag" entry.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The property is optional, so the map may hold no "preset_identification"
                        // entry.
                        PresetIdentification_ = new OptionalComplexObservableProperty<ICollectionElementType>("preset_identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        // Attaching this object as the sink routes every change of the child to
                        // OnChildChanged under the name "PresetIdentification".
                        PresetIdentification_.AttachChangeSink(this, nameof(PresetIdentification));
                    }
                    
                    /// <summary>
                    /// Connects the properties to the provided parent.
                    /// Not thread safe. Must be invoked on the scheduler.
                    /// </summary>
                    public void Connect(IParent parent) {
                        PresetIdentification_.Connect(parent);
                    }
                    /// <summary>Disposes of resources used by this property.</summary>
                    public void Dispose() {
                        // Linked disposables go first, then the child property, then the owned
                        // map. The field-change stream is completed last, after everything it
                        // reports on has been released.
                        _linkedDisposables.Dispose();
                        PresetIdentification_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>Processes CRDT diffs for this property.</summary>
                
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                        PresetIdentification_.OnDiff(path, diff);
                    }
                    /// <summary>
                    /// Registers a disposable that is tied to the lifetime of this property.
                    /// When the last value emitted via WhenRead is no longer referenced, all
                    /// registered disposables are disposed.
                    /// </summary>
                    /// <param name="disposable">The disposable to register</param>
                    /// <returns>The same disposable for chaining.</returns>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }
                    public void ReleaseLinkedDisposables(bool reusable) {
                        // With reusable set, the composite stays open for later registrations.
                        // Otherwise the composite itself is disposed.
                        if(reusable) {
                            // can be reused -> don't dispose items but clear the list
                            _linkedDisposables.Clear();
                        } else {
                            // cannot be reused -> dispose entries
                            _linkedDisposables.Dispose();
                        }
                        // The same flag is passed on, so the child releases its own entries the
                        // same way.
                        PresetIdentification_.ReleaseLinkedDisposables(reusable);
                    }

                    /// <summary>
                    /// Attaches a change sink to receive notifications when this property changes.
                    /// </summary>
                    /// <param name="sink">The sink to attach.</param>
                    /// <param name="name">The field name associated with this sink.</param>
                    public void AttachChangeSink(IChangeSink sink, string name) {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Called by child properties when they change. Notifies the parent chain.
                    /// </summary>
                    /// <param name="name">The field name of the changed child.</param>
                    public void OnChildChanged(string name) {
                        // The parent chain is told first, then local subscribers get the field
                        // name. Volatile.Read returns the latest stream stored in __fieldChanges
                        // even when it was set on another thread. When that stream is null, only
                        // the parent is notified.
                        __changeSink.Notify();
                        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>Emits internal field names whenever a change happens to that field.</summary>
                    public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    /// <summary>Emits Unit events whenever this value changes.</summary>
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                    /// <summary>Gets the preset identification property for this action.</summary>
                    public Pro.Entity.Properties.IComplexObservableProperty<ICollectionElementType> PresetIdentification => this.PresetIdentification_;
                }
                internal sealed partial class CaptureStop : IDisposable {
                    /// <summary>The underlying LoroMap instance for direct access.</summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>Updates the internal LoroMap reference, releasing the previous one if different.</summary>
                    public void UpdateMap(LoroMap value) {
                        // The old map is kept until the child property is rebound, then disposed
                        // unless it is the same instance, because this object owns the map it
                        // holds.
                        var oldMap = _map;
                        _map = value;
                        ShowsAlertBeforeStopping_.UpdateMap(_map);
                        if(!ReferenceEquals(oldMap, value))
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Same map handover as UpdateMap. Only the call on the child property differs.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                        var oldMap = _map;
                        _map = value;
                        ShowsAlertBeforeStopping_.UpdateMapOnInternalMapUpdate(_map);
                        if(!ReferenceEquals(oldMap, value))
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Same map handover as UpdateMap. The given map becomes owned by this object.
                    /// </summary>
                    public void WriteInto(LoroMap value) {
                        var oldMap = _map;
                        _map = value;
                        ShowsAlertBeforeStopping_.WriteInto(_map);
                        if(!ReferenceEquals(oldMap, value))
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Initializes a new instance of CaptureStop.
                    /// </summary>
                    /// <param name="valuesFactory">Factory for creating value types.</param>
                    /// <param name="scheduler">Scheduler for managing reactive streams.</param>
                    public CaptureStop(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) {
                    }

                    /// <summary>
                    /// Initializes a new instance of CaptureStop with existing values.
                    /// </summary>
                    /// <param name="valuesFactory">Factory for creating value types.</param>
                    /// <param name="scheduler">Scheduler for managing reactive streams.</param>
                    /// <param name="values">Initial LoroMap values.</param>
                    public CaptureStop(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                        // The short constructor passes an empty map with no "__tag" entry.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        ShowsAlertBeforeStopping_ = new BoolObservableProperty("shows_alert_before_stopping", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        // Attaching this object as the sink routes every change of the flag to
                        // OnChildChanged under the name "ShowsAlertBeforeStopping".
                        ShowsAlertBeforeStopping_.AttachChangeSink(this, nameof(ShowsAlertBeforeStopping));
                    }
                    
                    /// <summary>
                    /// Connects the properties to the provided parent.
                    /// Not thread safe. Must be invoked on the scheduler.
                    /// </summary>
                    public void Connect(IParent parent) {
                        ShowsAlertBeforeStopping_.Connect(parent);
                    }
                    /// <summary>Disposes of resources used by this property.</summary>
                    public void Dispose() {
                        // Linked disposables go first, then the child property, then the owned
                        // map. The field-change stream completes last.
                        _linkedDisposables.Dispose();
                        ShowsAlertBeforeStopping_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>Processes CRDT diffs for this property.</summary>
                
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                        ShowsAlertBeforeStopping_.OnDiff(path, diff);
                    }
                    /// <summary>
                    /// Registers a disposable that is tied to the lifetime of this property.
                    /// When the last value emitted via WhenRead is no longer referenced, all
                    /// registered disposables are disposed.
                    /// </summary>
                    /// <param name="disposable">The disposable to register</param>
                    /// <returns>The same disposable for chaining.</returns>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }
                    public void ReleaseLinkedDisposables(bool reusable) {
                        // With reusable set, the composite stays open for later registrations.
                        // Otherwise the composite itself is disposed.
                        if(reusable) {
                            // can be reused -> don't dispose items but clear the list
                            _linkedDisposables.Clear();
                        } else {
                            // cannot be reused -> dispose entries
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Attaches a change sink to receive notifications when this property changes.
                    /// </summary>
                    /// <param name="sink">The sink to attach.</param>
                    /// <param name="name">The field name associated with this sink.</param>
                    public void AttachChangeSink(IChangeSink sink, string name) {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Called by child properties when they change. Notifies the parent chain.
                    /// </summary>
                    /// <param name="name">The field name of the changed child.</param>
                    public void OnChildChanged(string name) {
                        // The parent chain is told first, then local subscribers get the field
                        // name. A null stream means nothing is emitted locally, but the parent is
                        // still notified.
                        __changeSink.Notify();
                        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>Emits internal field names whenever a change happens to that field.</summary>
                    public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    /// <summary>Emits Unit events whenever this value changes.</summary>
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                    /// <summary>Gets the property telling whether an alert is shown before stopping.</summary>
                    public Pro.Entity.Properties.IObservableProperty<System.Boolean> ShowsAlertBeforeStopping => this.ShowsAlertBeforeStopping_;
                }
                internal partial class CaptureActionFactory {
                    public CaptureActionFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler) {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    public IAction.Types.ICaptureType.Types.ICaptureAction? CreateInstance(LoroMap map, IParent parent = null) {
                        // The variant is chosen by the "__tag" entry. This key must stay the same
                        // as SelectionKey and as the key CreateDefault writes.
                        var __tag_ = map.Read<string>(
                            "__tag",
                            (Pro.Loro.ValueOrContainer entry) => entry.ToStringValue());
                        // Each variant accepts two tag spellings. "start" and "start__1" both
                        // build Start, and "stop" and "stop__2" both build Stop, over the same
                        // map.
                        switch (__tag_) {
                            case "start": {
                                return new IAction.Types.ICaptureType.Types.ICaptureAction.Start(_valuesFactory, _scheduler, map, parent);
                            }
                            case "start__1": {
                                return new IAction.Types.ICaptureType.Types.ICaptureAction.Start(_valuesFactory, _scheduler, map, parent);
                            }
                            case "stop": {
                                return new IAction.Types.ICaptureType.Types.ICaptureAction.Stop(_valuesFactory, _scheduler, map, parent);
                            }
                            case "stop__2": {
                                return new IAction.Types.ICaptureType.Types.ICaptureAction.Stop(_valuesFactory, _scheduler, map, parent);
                            }
                        }

                        // Any other tag, including a null one, falls through to null rather than
                        // throwing, so callers must handle a null result.
                        return null;
                    }

                    /// <summary>
                    /// This is the key callers use to tell variants apart. It is the same key read
                    /// in CreateInstance and written in CreateDefault.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// The tag is not written here. The returned hook first runs the caller's hook
                    /// (null is allowed) and then inserts "start". If the returned hook is never
                    /// invoked, the map stays untagged, and CreateInstance on it will not select
                    /// Start unless a tag is already present.
                    /// </summary>
                    public IAction.Types.ICaptureType.Types.ICaptureAction CreateDefault(LoroMap map, System.Action preCommitHook, IParent parent, out System.Action updatedPreCommitHook) {
                        updatedPreCommitHook = () => {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "start".ToLoroValueLike());
                        };
                        // Start is the default variant, matching the "start" tag that the hook
                        // writes.
                        return new IAction.Types.ICaptureType.Types.ICaptureAction.Start(_valuesFactory, _scheduler, map, parent); // default Action
                    }
                }
            } // end of public type
        } // end of interface ICaptureType
        } // end of class Types
    }
}
