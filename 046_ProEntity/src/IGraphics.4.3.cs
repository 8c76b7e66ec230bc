/*
 * Implements a shadow entity made of seven observable properties: style, angle, offset, radius,
 * colour, opacity and an enable flag. Each is bound to a numbered key in one shared Loro map.
 * Replacing the map rebinds all seven, and each diff is broadcast to all seven. Their change
 * events merge into WhenChangeHappens. Dispose releases the properties, then the map, then linked
 * disposables. Text holds a shadow under "shadow__4".
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;
using static Status;

public partial interface IGraphics
{
    public partial class Types
    {
        internal sealed class Shadow :
            IShadow
        {
            /// <summary>
            /// All seven properties read and write this map. It changes only through UpdateMap or
            /// UpdateMapOnInternalMapUpdate.
            /// </summary>
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;

            public LoroMap LoroMap => _map;

            private EnumObservableProperty<IShadow.Types.Style> Style_;
            private DoubleObservableProperty Angle_;
            private DoubleObservableProperty Offset_;
            private DoubleObservableProperty Radius_;
            /// <summary>
            /// Colour is the only member with custom conversion, which the constructor supplies as
            /// ColorExtension delegates.
            /// </summary>
            private AtomicObservableProperty<global::Pro.Entity.Color> Color_;
            private DoubleObservableProperty Opacity_;
            private BoolObservableProperty Enable_;

            /// <summary>
            /// Each property must be rebound here, or it keeps the previous map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Style_.UpdateMap(_map);
                Angle_.UpdateMap(_map);
                Offset_.UpdateMap(_map);
                Radius_.UpdateMap(_map);
                Color_.UpdateMap(_map);
                Opacity_.UpdateMap(_map);
                Enable_.UpdateMap(_map);
            }

            /// <summary>
            /// Does the same rebinding as UpdateMap, but through the properties' internal-update
            /// entry point.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Style_.UpdateMapOnInternalMapUpdate(_map);
                Angle_.UpdateMapOnInternalMapUpdate(_map);
                Offset_.UpdateMapOnInternalMapUpdate(_map);
                Radius_.UpdateMapOnInternalMapUpdate(_map);
                Color_.UpdateMapOnInternalMapUpdate(_map);
                Opacity_.UpdateMapOnInternalMapUpdate(_map);
                Enable_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Shadow() : this(new LoroMap())
            {
            }
            
            /// <summary>
            /// _map is assigned before the properties are built because they receive it through
            /// LoroMap. With the parameterless constructor, this is a new empty map.
            /// </summary>
            public Shadow(LoroMap values)
            {
                _map = values;
                Style_ = new(key: "style__1", map: LoroMap);
                Angle_ = new(key: "angle__2", map: LoroMap);
                Offset_ = new(key: "offset__3", map: LoroMap);
                Radius_ = new(key: "radius__4", map: LoroMap);
                // Unlike Stroke, which stores colour under "color__3", Shadow uses "color__5". The
                // two types' keys are independent.
                Color_ = new(key: "color__5", map: LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                Opacity_ = new(key: "opacity__6", map: LoroMap);
                Enable_ = new(key: "enable__7", map: LoroMap);
                
                _linkedDisposables = new();
                
                // A change to any of the seven properties is forwarded as one notification.
                WhenChangeHappens = global::System.Reactive.Linq.Observable.Merge(Style_.WhenChangeHappens, Angle_.WhenChangeHappens, Offset_.WhenChangeHappens, Radius_.WhenChangeHappens, Color_.WhenChangeHappens, Opacity_.WhenChangeHappens, Enable_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Style_.Dispose();
                Angle_.Dispose();
                Offset_.Dispose();
                Radius_.Dispose();
                Color_.Dispose();
                Opacity_.Dispose();
                Enable_.Dispose();

                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// The same path and diff go to all seven properties in order; nothing is filtered
            /// here.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Style_.OnDiff(path, diff);
                Angle_.OnDiff(path, diff);
                Offset_.OnDiff(path, diff);
                Radius_.OnDiff(path, diff);
                Color_.OnDiff(path, diff);
                Opacity_.OnDiff(path, diff);
                Enable_.OnDiff(path, diff);
            }

            /// <summary>
            /// Added disposables are released at the end of Dispose, after the map.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }
            
            public IObservableProperty<IShadow.Types.Style> Style => Style_;
            public IObservableProperty<double> Angle => Angle_;
            public IObservableProperty<double> Offset => Offset_;
            public IObservableProperty<double> Radius => Radius_;
            public IObservableProperty<global::Pro.Entity.Color> Color => Color_;
            public IObservableProperty<double> Opacity => Opacity_;
            public IObservableProperty<bool> Enable => Enable_;
        }
    }

}
