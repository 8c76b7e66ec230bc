/*
 * Wraps a single nested media entity in an observable property bound to a LoroMap that this entity
 * owns. The constructor creates the property with an EntityFactory and uses its change stream as
 * the entity's own. Diffs, map replacements and disposal are passed straight to that property
 * before the entity deals with its own map and linked disposables.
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
                internal sealed class MediaFill : IEntity, IGraphics.Types.IText.Types.IMediaFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    #region Internal Storage
                    private readonly CompositeDisposable _linkedDisposables = new();
                    #endregion

                    #region Constructors
                    public MediaFill()
                        : this(new LoroMap()) { }

                    public MediaFill(LoroMap values)
                    {
                        // Set first because the property is built with LoroMap, which reads this
                        // field.
                        _map = values;

                        Media_ = new ComplexObservableProperty<IMedia>(
                            "media__1",
                            LoroMap,
                            new EntityFactory()
                        );

                        // A Merge over one source only relays that source, so WhenChangeHappens
                        // fires exactly when Media_ reports a change.
                        WhenChangeHappens = Observable.Merge(Media_.WhenChangeHappens);
                    }
                    #endregion

                    #region Implementation - INotifyChange One
                    private LoroMap _map;
                    public LoroMap LoroMap => _map;
                    #endregion

                    #region Implementation - INotifyChange Many
                    public void Dispose()
                    {
                        // The media property is released before the map it read from, and the
                        // linked disposables last.
                        Media_.Dispose();
                        
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    /// <summary>
                    /// Every diff goes to the one property, unfiltered.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Media_.OnDiff(path, diff);
                        
                    }
                    
                    /// <summary>
                    /// Items added after disposal are disposed immediately by CompositeDisposable.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
                    #endregion

                    #region IReceiveMapUpdates

                    /// <summary>
                    /// Field first, then the property, so both use the new map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        
                        Media_.UpdateMap(_map);
                        
                    }

                    /// <summary>
                    /// Same as UpdateMap except for the child method called.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        
                        Media_.UpdateMapOnInternalMapUpdate(_map);
                        
                    }
                    #endregion

                    #region Implementation - IProperties
                    /// <summary>
                    /// Typed as the interface, so callers cannot replace the backing field.
                    /// </summary>
                    public IComplexObservableProperty<IMedia> Media => Media_;
                    #endregion

                    #region Properties
                    private readonly ComplexObservableProperty<IMedia> Media_;
                    #endregion
                }
            }
        }
    }
}
