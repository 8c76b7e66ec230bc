/*
 * Implements a stroke entity whose style, width, colour and enable flag are each an observable
 * property bound to a key in one shared Loro map. The map is either passed in or created empty.
 * UpdateMap and UpdateMapOnInternalMapUpdate rebind all four properties to a replacement map.
 * OnDiff passes each incoming change to every property, and WhenChangeHappens merges their change
 * streams. Dispose releases the properties, then the map, then any linked disposables.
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
        internal sealed class Stroke :
            IStroke
        {
            /// <summary>
            /// This map is shared with every property. It is assigned only in the constructor and
            /// the two update methods.
            /// </summary>
            private LoroMap _map;
            /// <summary>
            /// Holds disposables tied to this stroke's lifetime through RegisterLinkedDisposable.
            /// They are released last in Dispose.
            /// </summary>
            private CompositeDisposable _linkedDisposables;

            public LoroMap LoroMap => _map;

            private EnumObservableProperty<IStroke.Types.Style> Style_;
            private DoubleObservableProperty Width_;
            private AtomicObservableProperty<global::Pro.Entity.Color> Color_;
            private BoolObservableProperty Enable_;

            /// <summary>
            /// Each of the four properties must be rebound here, or it would stay bound to the
            /// previous map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Style_.UpdateMap(_map);
                Width_.UpdateMap(_map);
                Color_.UpdateMap(_map);
                Enable_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Style_.UpdateMapOnInternalMapUpdate(_map);
                Width_.UpdateMapOnInternalMapUpdate(_map);
                Color_.UpdateMapOnInternalMapUpdate(_map);
                Enable_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Stroke() : this(new LoroMap())
            {
            }
            
            public Stroke(LoroMap values)
            {
                _map = values;
                Style_ = new(key: "style__1", map: LoroMap);
                Width_ = new(key: "width__2", map: LoroMap);
                // Colour is read and written through ColorExtension's converters rather than as a
                // primitive value.
                Color_ = new(key: "color__3", map: LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                // The key suffix here is __5, not __4. Stored data is found by this exact string,
                // so renumbering it would lose existing values.
                Enable_ = new(key: "enable__5", map: LoroMap);
                
                _linkedDisposables = new();
                
                WhenChangeHappens = global::System.Reactive.Linq.Observable.Merge(Style_.WhenChangeHappens, Width_.WhenChangeHappens, Color_.WhenChangeHappens, Enable_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Style_.Dispose();
                Width_.Dispose();
                Color_.Dispose();
                Enable_.Dispose();

                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// The same path and diff go to all four properties in order; nothing is filtered here.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Style_.OnDiff(path, diff);
                Width_.OnDiff(path, diff);
                Color_.OnDiff(path, diff);
                Enable_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }
            
            public IObservableProperty<IStroke.Types.Style> Style => Style_;
            public IObservableProperty<double> Width => Width_;
            public IObservableProperty<global::Pro.Entity.Color> Color => Color_;
            public IObservableProperty<bool> Enable => Enable_;
        }
    }

}
