/*
 * Groups three observable values, an on/off flag, an enum choice and a color, all bound to one
 * LoroMap owned by the entity. The constructor creates the properties and merges their change
 * streams into one. Diffs, map swaps and disposal are then fanned out to Enabled_, Notation_ and
 * Color_ in that order, and the public members hand out the same objects typed as interfaces.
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
                internal sealed class ChordPro : IEntity, IGraphics.Types.IText.Types.IChordPro, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    #region Internal Storage
                    private readonly CompositeDisposable _linkedDisposables = new();
                    #endregion

                    #region Constructors
                    public ChordPro()
                        : this(new LoroMap()) { }

                    public ChordPro(LoroMap values)
                    {
                        // Assigned before the properties are created, since each one is given
                        // LoroMap, which returns this field.
                        _map = values;

                        Enabled_ = new BoolObservableProperty("enabled__1", LoroMap);
                        Notation_ = new EnumObservableProperty<IGraphics.Types.IText.Types.IChordPro.Types.Notation>(
                            "notation__2",
                            LoroMap
                        );
                        // Color goes through ColorExtension's Deserialize and Serialize pair, so
                        // the map holds whatever Serialize produces rather than the Color itself;
                        // the two must stay inverse for a value that has been set to read back
                        // unchanged.
                        Color_ = new AtomicObservableProperty<Color>(
                            "color__3",
                            LoroMap,
                            ColorExtension.Deserialize,
                            ColorExtension.Serialize
                        );

                        // Built once here; because the three fields are readonly, the merged
                        // stream never needs rebuilding.
                        WhenChangeHappens = Observable.Merge(
                            Enabled_.WhenChangeHappens,
                            Notation_.WhenChangeHappens,
                            Color_.WhenChangeHappens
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
                        Enabled_.Dispose();
                        Notation_.Dispose();
                        Color_.Dispose();
                        
                        // Disposes the map that is current at this moment, after the three
                        // properties that were reading it.
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    /// <summary>
                    /// Each property receives the same path and diff and decides on its own whether
                    /// it applies.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Enabled_.OnDiff(path, diff);
                        Notation_.OnDiff(path, diff);
                        Color_.OnDiff(path, diff);
                        
                    }
                    
                    /// <summary>
                    /// A disposable added after disposal is disposed at once by
                    /// CompositeDisposable.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
                    #endregion

                    #region IReceiveMapUpdates

                    /// <summary>
                    /// Reassigns the field and then hands that same map to each property, keeping
                    /// LoroMap and the children in step.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        
                        Enabled_.UpdateMap(_map);
                        Notation_.UpdateMap(_map);
                        Color_.UpdateMap(_map);
                        
                    }

                    /// <summary>
                    /// Follows UpdateMap step for step, but calls each child's own
                    /// UpdateMapOnInternalMapUpdate instead.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        
                        Enabled_.UpdateMapOnInternalMapUpdate(_map);
                        Notation_.UpdateMapOnInternalMapUpdate(_map);
                        Color_.UpdateMapOnInternalMapUpdate(_map);
                        
                    }
                    #endregion

                    #region Implementation - IProperties
                    public IObservableProperty<bool> Enabled => Enabled_;
                    public IObservableProperty<IGraphics.Types.IText.Types.IChordPro.Types.Notation> Notation => Notation_;
                    public IObservableProperty<Color> Color => Color_;
                    #endregion

                    #region Properties
                    private readonly BoolObservableProperty Enabled_;
                    private readonly EnumObservableProperty<IGraphics.Types.IText.Types.IChordPro.Types.Notation> Notation_;
                    private readonly AtomicObservableProperty<Color> Color_;
                    #endregion
                }
            }
        }
    }
}
