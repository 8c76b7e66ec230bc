using System;
using static Pro.Entity.IGraphics.Types;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;

namespace Pro.Entity;

public partial interface IScreen : IEntity, IDisposable
{
    public IObservableProperty<Guid> Uuid { get; }
    public IObservableProperty<string> Name { get; }
    public IObservableProperty<Color> Color { get; }
    public IObservableProperty<Rect> Bounds { get; }
    public IObservableProperty<bool> AspectRatioLocked { get; }
    public IObservableProperty<bool> OutputBoundsAspectRatioLocked { get; }
    public IObservableProperty<bool> CornerPinningEnabled { get; }
    public IObservableProperty<Rect> SubscreenUnitRect { get; }
    public IObservableProperty<double> Rotation { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no Gamma
    public IObservableProperty<double> Gamma { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no BlackLevel
    public IObservableProperty<double> BlackLevel { get; }
#endif
    public IObservableProperty<uint> BlendedEdges { get; }
    public IComplexObservableProperty<ICornerValues> CornerValues { get; }
    public IComplexObservableProperty<IOutputDisplay> OutputDisplay { get; }
    public IComplexObservableProperty<Types.IColorAdjustment> ColorAdjustment { get; }
    public IComplexObservableProperty<Types.IBlendCompensation> BlendCompensation { get; }
    public IComplexObservableProperty<Types.IAlphaSettings> AlphaSettings { get; }
    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ColorAdjustment.cs
        /// <summary>
        /// Colour adjustment stored as five doubles in its own map; it is one of the complex values
        /// a screen holds.
        /// </summary>
        internal sealed class ColorAdjustment : IColorAdjustment, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private DoubleObservableProperty Gamma_;
            private DoubleObservableProperty BlackLevel_;
            private DoubleObservableProperty RedLevel_;
            private DoubleObservableProperty GreenLevel_;
            private DoubleObservableProperty BlueLevel_;
            /// <summary>
            /// Replaces the backing map and rebinds every child property to it; any property left
            /// out here would keep reading and writing the old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Gamma_.UpdateMap(_map);
                BlackLevel_.UpdateMap(_map);
                RedLevel_.UpdateMap(_map);
                GreenLevel_.UpdateMap(_map);
                BlueLevel_.UpdateMap(_map);
            }
            /// <summary>
            /// Same rebinding as UpdateMap, but routed through each property's internal-update
            /// path, used when the map is swapped from inside the document rather than by a caller.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Gamma_.UpdateMapOnInternalMapUpdate(_map);
                BlackLevel_.UpdateMapOnInternalMapUpdate(_map);
                RedLevel_.UpdateMapOnInternalMapUpdate(_map);
                GreenLevel_.UpdateMapOnInternalMapUpdate(_map);
                BlueLevel_.UpdateMapOnInternalMapUpdate(_map);
            }
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Parameterless form starts with a fresh, empty map, so all levels begin unset until
            /// written or merged in.
            /// </summary>
            public ColorAdjustment() : this(new LoroMap()) { }
            public ColorAdjustment(LoroMap values)
            {
                _map = values;
                // Each key carries a numeric suffix (gamma__1 to blue_level__5) that is part of
                // the stored document key, so renaming or renumbering a field makes existing
                // documents lose that value.
                Gamma_ = new DoubleObservableProperty("gamma__1", LoroMap);
                BlackLevel_ = new DoubleObservableProperty("black_level__2", LoroMap);
                RedLevel_ = new DoubleObservableProperty("red_level__3", LoroMap);
                GreenLevel_ = new DoubleObservableProperty("green_level__4", LoroMap);
                BlueLevel_ = new DoubleObservableProperty("blue_level__5", LoroMap);
                _linkedDisposables = new();
                // One merged stream for the whole entity: a change to any of the five levels
                // produces a Unit, without saying which field changed; subscribers must reread
                // what they need.
                WhenChangeHappens = Observable.Merge(
                    Gamma_.WhenChangeHappens,
                    BlackLevel_.WhenChangeHappens,
                    RedLevel_.WhenChangeHappens,
                    GreenLevel_.WhenChangeHappens,
                    BlueLevel_.WhenChangeHappens
                );
            }
            public void Dispose()
            {
                Gamma_.Dispose();
                BlackLevel_.Dispose();
                RedLevel_.Dispose();
                GreenLevel_.Dispose();
                BlueLevel_.Dispose();
                // Child properties are disposed before the map they were bound to, and linked
                // disposables go last, so nothing registered through RegisterLinkedDisposable
                // outlives the entity it was tied to.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            /// <summary>
            /// Every child receives every diff and filters by path itself, so this fans out without
            /// checking which field the path names.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Gamma_.OnDiff(path, diff);
                BlackLevel_.OnDiff(path, diff);
                RedLevel_.OnDiff(path, diff);
                GreenLevel_.OnDiff(path, diff);
                BlueLevel_.OnDiff(path, diff);
            }
            /// <summary>
            /// Disposables added here are released in Dispose after the map; adding after Dispose
            /// follows CompositeDisposable, which disposes the item at once.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<double> Gamma => Gamma_;
            public IObservableProperty<double> BlackLevel => BlackLevel_;
            public IObservableProperty<double> RedLevel => RedLevel_;
            public IObservableProperty<double> GreenLevel => GreenLevel_;
            public IObservableProperty<double> BlueLevel => BlueLevel_;
        }
#endif
        public interface IColorAdjustment : IEntity, IDisposable
        {
            public IObservableProperty<double> Gamma { get; }
            public IObservableProperty<double> BlackLevel { get; }
            public IObservableProperty<double> RedLevel { get; }
            public IObservableProperty<double> GreenLevel { get; }
            public IObservableProperty<double> BlueLevel { get; }
        }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in BlendCompensation.cs
        /// <summary>
        /// Edge-blend compensation entity holding a single black level; it follows the same map
        /// binding, diff and disposal pattern as ColorAdjustment.
        /// </summary>
        internal sealed class BlendCompensation : IBlendCompensation, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private DoubleObservableProperty BlackLevel_;
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                BlackLevel_.UpdateMap(_map);
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                BlackLevel_.UpdateMapOnInternalMapUpdate(_map);
            }
            public LoroMap LoroMap => _map;
            public BlendCompensation() : this(new LoroMap()) { }
            public BlendCompensation(LoroMap values)
            {
                _map = values;
                // Key suffix __1 is local to this map, so it does not clash with black_level__2 in
                // ColorAdjustment.
                BlackLevel_ = new DoubleObservableProperty("black_level__1", LoroMap);
                _linkedDisposables = new();
                // Merge over a single source is kept so every entity exposes WhenChangeHappens the
                // same way, and new fields only need adding to this list.
                WhenChangeHappens = Observable.Merge(
                    BlackLevel_.WhenChangeHappens
                );
            }
            public void Dispose()
            {
                BlackLevel_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                BlackLevel_.OnDiff(path, diff);
            }
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<double> BlackLevel => BlackLevel_;
        }
#endif
        public interface IBlendCompensation : IEntity, IDisposable
        {
            public IObservableProperty<double> BlackLevel { get; }
        }
        public partial interface IAlphaSettings : IEntity, IDisposable
        {
            public IObservableProperty<Types.Mode> Mode { get; }
            public IComplexObservableProperty<Types.IAlphaDevice> AlphaDevice { get; }
            public partial class Types
            {
                public interface IAlphaDevice : IEntity, IDisposable
                {
                    public IComplexObservableProperty<IOutputDisplay> Display { get; }
                    public IObservableProperty<Rect> SubscreenUnitRect { get; }
                }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IScreen.cs
                /// <summary>
                /// Alpha output device: a nested output display plus the unit rectangle of the
                /// subscreen it covers.
                /// </summary>
                internal sealed class AlphaDevice : IAlphaDevice, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private ComplexObservableProperty<IOutputDisplay> Display_;
                    private AtomicObservableProperty<Rect> SubscreenUnitRect_;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Display_.UpdateMap(_map);
                        SubscreenUnitRect_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Display_.UpdateMapOnInternalMapUpdate(_map);
                        SubscreenUnitRect_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    public LoroMap LoroMap => _map;
                    public AlphaDevice() : this(new LoroMap()) { }
                    public AlphaDevice(LoroMap values)
                    {
                        _map = values;
                        // The display is a nested entity built through the factory, so its own
                        // fields live in a child map under display__1.
                        Display_ = new ComplexObservableProperty<IOutputDisplay>("display__1", LoroMap, new EntityFactory());
                        // Rect is stored whole as one serialised value, so a change replaces all
                        // four coordinates together rather than merging them field by field.
                        SubscreenUnitRect_ = new AtomicObservableProperty<Rect>("subscreen_unit_rect__2", LoroMap, (m) => m.Deserialize(), (rect) => rect.Serialize());
                        _linkedDisposables = new();
                        WhenChangeHappens = Observable.Merge(
                            Display_.WhenChangeHappens,
                            SubscreenUnitRect_.WhenChangeHappens
                        );
                    }
                    public void Dispose()
                    {
                        // Display first, then the rectangle, then the map they share, then linked
                        // disposables, matching the order used in the other entities.
                        Display_.Dispose();
                        SubscreenUnitRect_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Display_.OnDiff(path, diff);
                        SubscreenUnitRect_.OnDiff(path, diff);
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                    public IComplexObservableProperty<IOutputDisplay> Display => Display_;
                    public IObservableProperty<Rect> SubscreenUnitRect => SubscreenUnitRect_;
                }
#endif
                /// <summary>
                /// Unknown comes first and so is the default value (0) of the enum, the value an
                /// unset or unrecognised mode resolves to as an enum default.
                /// </summary>
                public enum Mode
                {
                    Unknown,
                    Disabled,
                    Premultiplied,
                    Straight
                }
            }
        }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in AlphaSettings.cs
        /// <summary>
        /// Alpha output settings: a mode and an alpha device that may be absent.
        /// </summary>
        internal sealed class AlphaSettings : IAlphaSettings, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private EnumObservableProperty<IAlphaSettings.Types.Mode> Mode_;
            private OptionalComplexObservableProperty<IAlphaSettings.Types.IAlphaDevice> AlphaDevice_;
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Mode_.UpdateMap(_map);
                AlphaDevice_.UpdateMap(_map);
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Mode_.UpdateMapOnInternalMapUpdate(_map);
                AlphaDevice_.UpdateMapOnInternalMapUpdate(_map);
            }
            public LoroMap LoroMap => _map;
            public AlphaSettings() : this(new LoroMap()) { }
            public AlphaSettings(LoroMap values)
            {
                _map = values;
                // The mode is stored under mode__1 through the enum property; reordering the Mode
                // members changes what stored values mean if it keeps them by number.
                Mode_ = new EnumObservableProperty<IAlphaSettings.Types.Mode>("mode__1", LoroMap);
                // Optional property: the device entry may be missing from the map, unlike the
                // required display in AlphaDevice.
                AlphaDevice_ = new OptionalComplexObservableProperty<IAlphaSettings.Types.IAlphaDevice>("alpha_device__2", LoroMap, new EntityFactory());
                _linkedDisposables = new();
                WhenChangeHappens = Observable.Merge(
                    Mode_.WhenChangeHappens,
                    AlphaDevice_.WhenChangeHappens
                );
            }
            public void Dispose()
            {
                Mode_.Dispose();
                // The optional device is disposed before the map it was read from, whether or not
                // a device is currently present.
                AlphaDevice_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Mode_.OnDiff(path, diff);
                AlphaDevice_.OnDiff(path, diff);
            }
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<IAlphaSettings.Types.Mode> Mode => Mode_;
            public IComplexObservableProperty<IAlphaSettings.Types.IAlphaDevice> AlphaDevice => AlphaDevice_;
        }
#endif
    }
}
