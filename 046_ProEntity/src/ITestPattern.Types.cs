using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using JetBrains.Annotations;

using Pro.Common;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
namespace Pro.Entity
{
    public partial interface ITestPattern : IEntity
    {
        public partial class Types
        {
            #region Generatable
            public Types()
            {
            }
            #endregion
            
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPattern.cs
            /// <summary>
            /// Each drawing switch and the spacing is a separate key, so peers can edit them
            /// independently without overwriting each other.
            /// </summary>
            [PublicAPI]
            internal sealed class BlendGrid : ITestPattern.Types.IBlendGrid, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                /// <summary>
                /// All five properties must be re-pointed together, or some would keep editing the
                /// previous map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    this.DrawGrid_.UpdateMap(_map);
                    this.DrawCircles_.UpdateMap(_map);
                    this.DrawLines_.UpdateMap(_map);
                    this.InvertColors_.UpdateMap(_map);
                    this.GridSpacing_.UpdateMap(_map);
                }
                
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.DrawGrid_.UpdateMapOnInternalMapUpdate(_map);
                    this.DrawCircles_.UpdateMapOnInternalMapUpdate(_map);
                    this.DrawLines_.UpdateMapOnInternalMapUpdate(_map);
                    this.InvertColors_.UpdateMapOnInternalMapUpdate(_map);
                    this.GridSpacing_.UpdateMapOnInternalMapUpdate(_map);
                }
                
#region ActualProperties

                /// <summary>
                /// Until a value is written, each bool reads whatever default
                /// BoolObservableProperty gives for a missing key.
                /// </summary>
                private BoolObservableProperty DrawGrid_ { get; }
                private BoolObservableProperty DrawCircles_ { get; }
                private BoolObservableProperty DrawLines_ { get; }
                private BoolObservableProperty InvertColors_ { get; }
                /// <summary>
                /// The spacing's range and units are not limited here; any double, including zero
                /// or a negative value, is stored as given.
                /// </summary>
                private DoubleObservableProperty GridSpacing_ { get; }
#endregion

#region Generatable
                public BlendGrid()
                    : this(new LoroMap())
                {
                }

                [Obsolete("Every Entity has an owning document")]
                public BlendGrid(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    DrawGrid_ = new BoolObservableProperty("draw_grid__1", LoroMap);
                    DrawCircles_ = new BoolObservableProperty("draw_circles__2", LoroMap);
                    DrawLines_ = new BoolObservableProperty("draw_lines__3", LoroMap);
                    InvertColors_ = new BoolObservableProperty("invert_colors__4", LoroMap);
                    GridSpacing_ = new DoubleObservableProperty("grid_spacing__5", LoroMap);

                    _linkedDisposables = new CompositeDisposable();

                    // Any of the five settings changing raises one Unit, so a renderer can redraw
                    // without working out which setting changed.
                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.DrawGrid_.WhenChangeHappens,
                            this.DrawCircles_.WhenChangeHappens,
                            this.DrawLines_.WhenChangeHappens,
                            this.InvertColors_.WhenChangeHappens,
                            this.GridSpacing_.WhenChangeHappens,
                        }
                    );
                }


                /// <summary>
                /// Properties are released before the backing map, and linked disposables after
                /// both.
                /// </summary>
                public void Dispose()
                {
                    this.DrawGrid_.Dispose();
                    this.DrawCircles_.Dispose();
                    this.DrawLines_.Dispose();
                    this.InvertColors_.Dispose();
                    this.GridSpacing_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.DrawGrid_.OnDiff(path, diff);
                    this.DrawCircles_.OnDiff(path, diff);
                    this.DrawLines_.OnDiff(path, diff);
                    this.InvertColors_.OnDiff(path, diff);
                    this.GridSpacing_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }
                
                public IObservable<Unit> WhenChangeHappens { get; }
#endregion

                public IObservableProperty<bool> DrawGrid => DrawGrid_;
                public IObservableProperty<bool> DrawCircles => DrawCircles_;
                public IObservableProperty<bool> DrawLines => DrawLines_;
                public IObservableProperty<bool> InvertColors => InvertColors_;
                public IObservableProperty<double> GridSpacing => GridSpacing_;
            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPattern.cs
            [PublicAPI]
            internal sealed class CustomColor : ITestPattern.Types.ICustomColor, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    this.Color_.UpdateMap(_map);
                }
                
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.Color_.UpdateMapOnInternalMapUpdate(_map);
                }
                
#region ActualProperties

                /// <summary>
                /// The colour is stored as one atomic value, so one peer's whole colour replaces
                /// another's rather than merging channel by channel.
                /// </summary>
                private AtomicObservableProperty<Color> Color_ { get; }
#endregion

#region Generatable
                public CustomColor()
                    : this(new LoroMap())
                {
                }

                [Obsolete("Every Entity has an owning document")]
                public CustomColor(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    Color_ = new AtomicObservableProperty<Color>("color__1", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);

                    _linkedDisposables = new CompositeDisposable();

                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.Color_.WhenChangeHappens,
                        }
                    );
                }


                /// <summary>
                /// The property is disposed before the map it wraps.
                /// </summary>
                public void Dispose()
                {
                    this.Color_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.Color_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }
                
                public IObservable<Unit> WhenChangeHappens { get; }
#endregion

                public IObservableProperty<Color> Color => Color_;
            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPattern.cs
            [PublicAPI]
            internal sealed class IntensityColor : ITestPattern.Types.IIntensityColor, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {

                public LoroMap LoroMap => _map;
                private LoroMap _map;
                private CompositeDisposable _linkedDisposables;

                public void UpdateMap(LoroMap value)
                {
                    this._map = value;
                    this.Intensity_.UpdateMap(_map);
                }
                
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    this._map = value;
                    this.Intensity_.UpdateMapOnInternalMapUpdate(_map);
                }
                
#region ActualProperties

                /// <summary>
                /// Stored as a plain double; nothing here keeps it within the 0 to 1 range that the
                /// interface describes.
                /// </summary>
                private DoubleObservableProperty Intensity_ { get; }
#endregion

#region Generatable
                public IntensityColor()
                    : this(new LoroMap())
                {
                }

                [Obsolete("Every Entity has an owning document")]
                public IntensityColor(LoroMap values)
                {
                    this._map = values;

                    // initialize minions
                    Intensity_ = new DoubleObservableProperty("intensity__1", LoroMap);

                    _linkedDisposables = new CompositeDisposable();

                    this.WhenChangeHappens = Observable.Merge(new[]
                        {
                            this.Intensity_.WhenChangeHappens,
                        }
                    );
                }


                public void Dispose()
                {
                    this.Intensity_.Dispose();
                    this.LoroMap.Dispose();

                    this._linkedDisposables.Dispose();
                }

                /// <summary>
                /// Diffs for other keys pass through without effect.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    this.Intensity_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    this._linkedDisposables.Add(disposable);
                }
                
                public IObservable<Unit> WhenChangeHappens { get; }
#endregion

                public IObservableProperty<double> Intensity => Intensity_;
            }
#endif
            
            
            #region Interface
            /// <summary>A potentially composite blending test pattern made out of lines, grids, circles, and custom colors.</summary>
            public interface IBlendGrid : IEntity
            {
                public IObservableProperty<bool> DrawGrid { get; }
                public IObservableProperty<bool> DrawCircles { get; }
                public IObservableProperty<bool> DrawLines { get; }
                public IObservableProperty<bool> InvertColors { get; }
                public IObservableProperty<double> GridSpacing { get; }
            }

            /// <summary>A completely solid custom color</summary>
            public interface ICustomColor : IEntity
            {
                public IObservableProperty<Color> Color { get; }
            }

            /// <summary>
            /// Grayscale as an intensity range between 0 and 1.
            /// </summary>
            public interface IIntensityColor : IEntity
            {
                public IObservableProperty<double> Intensity { get; }
            }
            #endregion
        }
    }
}
