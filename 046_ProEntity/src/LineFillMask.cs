/*
 * Groups six observable values, a flag, four doubles and an enum style, all bound to one LoroMap
 * owned by the entity. The constructor builds each property against that map and merges their six
 * change streams into one. After that, diffs, map replacements and disposal are passed to the
 * properties in declaration order. Each new setting must be added to every one of these fan-out
 * points, or it will miss diffs, map swaps or disposal.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.CRDT;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public new partial class Types
    {
        public partial interface IText
        {
            public new partial class Types
            {
                internal sealed class LineFillMask : IEntity, IGraphics.Types.IText.Types.ILineFillMask, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    #region Internal Storage
                    private readonly CompositeDisposable _linkedDisposables = new();
                    #endregion

                    #region Constructors
                    /// <summary>
                    /// Builds a new empty LoroMap, which this entity then owns and disposes.
                    /// </summary>
                    public LineFillMask()
                        : this(new LoroMap()) { }

                    public LineFillMask(LoroMap values)
                    {
                        // Must come before the properties, since each one is built with LoroMap,
                        // which reads this field.
                        _map = values;

                        Enabled_ = new BoolObservableProperty("enabled__1", LoroMap);
                        // The offsets are plain doubles with no range check here, so any double,
                        // negative values included, goes straight to the property.
                        HeightOffset_ = new DoubleObservableProperty("height_offset__2", LoroMap);
                        VerticalOffset_ = new DoubleObservableProperty("vertical_offset__3", LoroMap);
                        MaskStyle_ = new EnumObservableProperty<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle>(
                            "mask_style__4",
                            LoroMap
                        );
                        WidthOffset_ = new DoubleObservableProperty("width_offset__5", LoroMap);
                        HorizontalOffset_ = new DoubleObservableProperty(
                            "horizontal_offset__6",
                            LoroMap
                        );

                        // Merged once: each change reported by any of the six properties produces
                        // one Unit here. If all six change, a subscriber sees six notifications
                        // and must read the values again to learn what changed.
                        WhenChangeHappens = Observable.Merge(
                            Enabled_.WhenChangeHappens,
                            HeightOffset_.WhenChangeHappens,
                            VerticalOffset_.WhenChangeHappens,
                            MaskStyle_.WhenChangeHappens,
                            WidthOffset_.WhenChangeHappens,
                            HorizontalOffset_.WhenChangeHappens
                        );
                    }
                    #endregion

                    #region Implementation - INotifyChange One
                    private LoroMap _map;
                    public LoroMap LoroMap => _map;
                    #endregion

                    #region Implementation - INotifyChange Many
                    public void Dispose()
                    {
                        // Properties go first, then the map they were built on, then any linked
                        // disposables.
                        Enabled_.Dispose();
                        HeightOffset_.Dispose();
                        VerticalOffset_.Dispose();
                        MaskStyle_.Dispose();
                        WidthOffset_.Dispose();
                        HorizontalOffset_.Dispose();
                        
                        // Disposes the map held now, which after UpdateMap is the latest one given
                        // and not necessarily the constructor's.
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    /// <summary>
                    /// No routing is done here; every property gets the same path and diff and
                    /// decides whether it applies.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Enabled_.OnDiff(path, diff);
                        HeightOffset_.OnDiff(path, diff);
                        VerticalOffset_.OnDiff(path, diff);
                        MaskStyle_.OnDiff(path, diff);
                        WidthOffset_.OnDiff(path, diff);
                        HorizontalOffset_.OnDiff(path, diff);
                        
                    }
                    
                    /// <summary>
                    /// CompositeDisposable disposes anything added after this entity has been
                    /// disposed right away.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
                    #endregion

                    #region IReceiveMapUpdates

                    /// <summary>
                    /// Reassigns the field, then hands that same map to all six properties in
                    /// order, so LoroMap and the children point at the same map once the call
                    /// returns.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        
                        Enabled_.UpdateMap(_map);
                        HeightOffset_.UpdateMap(_map);
                        VerticalOffset_.UpdateMap(_map);
                        MaskStyle_.UpdateMap(_map);
                        WidthOffset_.UpdateMap(_map);
                        HorizontalOffset_.UpdateMap(_map);
                        
                    }

                    /// <summary>
                    /// Same sequence as UpdateMap; only the child method called differs.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        
                        Enabled_.UpdateMapOnInternalMapUpdate(_map);
                        HeightOffset_.UpdateMapOnInternalMapUpdate(_map);
                        VerticalOffset_.UpdateMapOnInternalMapUpdate(_map);
                        MaskStyle_.UpdateMapOnInternalMapUpdate(_map);
                        WidthOffset_.UpdateMapOnInternalMapUpdate(_map);
                        HorizontalOffset_.UpdateMapOnInternalMapUpdate(_map);
                        
                    }
                    #endregion

                    #region Implementation - IProperties
                    /// <summary>
                    /// Interfaces over readonly fields, so callers can read, set and observe the
                    /// values but never replace the property objects.
                    /// </summary>
                    public IObservableProperty<bool> Enabled => Enabled_;
                    public IObservableProperty<double> HeightOffset => HeightOffset_;
                    public IObservableProperty<double> VerticalOffset => VerticalOffset_;
                    public IObservableProperty<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle> MaskStyle => MaskStyle_;
                    public IObservableProperty<double> WidthOffset => WidthOffset_;
                    public IObservableProperty<double> HorizontalOffset => HorizontalOffset_;
                    #endregion

                    #region Properties
                    private readonly BoolObservableProperty Enabled_;
                    private readonly DoubleObservableProperty HeightOffset_;
                    private readonly DoubleObservableProperty VerticalOffset_;
                    private readonly EnumObservableProperty<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle> MaskStyle_;
                    private readonly DoubleObservableProperty WidthOffset_;
                    private readonly DoubleObservableProperty HorizontalOffset_;
                    #endregion
                }
            }
        }
    }
}
