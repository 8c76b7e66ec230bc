/*
 * Holds a gradient fill as two observable values, a nested gradient and a flag, both bound to one
 * LoroMap that this entity owns. The constructor builds both properties against that map and
 * merges their change streams into WhenChangeHappens. After that, incoming diffs, map replacements
 * and disposal are each passed to the two properties in the same fixed order. A property added
 * here has to be wired into the constructor, Dispose, OnDiff, both update methods and the merged
 * stream, or it will miss some of these paths.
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
                internal sealed class GradientFill : IEntity, IGraphics.Types.IText.Types.IGradientFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    #region Internal Storage
                    private readonly CompositeDisposable _linkedDisposables = new();
                    #endregion

                    #region Constructors
                    public GradientFill()
                        : this(new LoroMap()) { }

                    public GradientFill(LoroMap values)
                    {
                        // _map must be set before the properties are built, because they are
                        // handed LoroMap, which reads this field; with the order swapped they
                        // would receive null.
                        _map = values;

                        // Takes an EntityFactory as well as the key and map, while the bool
                        // property below needs only the key and map.
                        Gradient_ = new ComplexObservableProperty<IGraphics.Types.IGradient>(
                            "gradient__1",
                            LoroMap,
                            new EntityFactory()
                        );
                        StretchToDocumentBounds_ = new BoolObservableProperty(
                            "stretch_to_document_bounds__2",
                            LoroMap
                        );

                        // Fires once for each notification from either property and carries no
                        // payload; Merge completes only after both sources complete.
                        WhenChangeHappens = Observable.Merge(
                            Gradient_.WhenChangeHappens,
                            StretchToDocumentBounds_.WhenChangeHappens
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
                        // Children are released before the map they were built on, then the map
                        // itself, then anything registered through RegisterLinkedDisposable.
                        Gradient_.Dispose();
                        StretchToDocumentBounds_.Dispose();
                        
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    /// <summary>
                    /// No filtering happens here: each property gets the full path and diff and
                    /// decides for itself whether it applies.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Gradient_.OnDiff(path, diff);
                        StretchToDocumentBounds_.OnDiff(path, diff);
                        
                    }
                    
                    public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
                    #endregion

                    #region IReceiveMapUpdates

                    /// <summary>
                    /// Sets the field first and then passes the field, so LoroMap and both
                    /// properties refer to the same map once the call returns.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        
                        Gradient_.UpdateMap(_map);
                        StretchToDocumentBounds_.UpdateMap(_map);
                        
                    }

                    /// <summary>
                    /// Same order as UpdateMap; the two paths differ only in which method each
                    /// property receives.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        
                        Gradient_.UpdateMapOnInternalMapUpdate(_map);
                        StretchToDocumentBounds_.UpdateMapOnInternalMapUpdate(_map);
                        
                    }
                    #endregion

                    #region Implementation - IProperties
                    /// <summary>
                    /// Exposes the backing fields as interfaces, so callers can use the properties
                    /// but cannot swap them out; the fields are readonly and fixed at construction.
                    /// </summary>
                    public IComplexObservableProperty<IGraphics.Types.IGradient> Gradient => Gradient_;
                    public IObservableProperty<bool> StretchToDocumentBounds => StretchToDocumentBounds_;
                    #endregion

                    #region Properties
                    private readonly ComplexObservableProperty<IGraphics.Types.IGradient> Gradient_;
                    private readonly BoolObservableProperty StretchToDocumentBounds_;
                    #endregion
                }
            }
        }
    }
}
