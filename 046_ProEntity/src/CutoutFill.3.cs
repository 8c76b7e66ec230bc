/*
 * Wraps a LoroMap as a fill entity with no properties of its own, so it carries no values, reports
 * no changes and ignores every diff. It only holds the map, swaps it on request, and owns a set of
 * disposables that are released along with it.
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
                internal sealed class CutOutFill : IEntity, IGraphics.Types.IText.Types.ICutOutFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    #region Internal Storage
                    private readonly CompositeDisposable _linkedDisposables = new();
                    #endregion

                    #region Constructors
                    /// <summary>
                    /// The parameterless form builds a new empty LoroMap, which this entity then
                    /// owns and disposes.
                    /// </summary>
                    public CutOutFill()
                        : this(new LoroMap()) { }

                    public CutOutFill(LoroMap values)
                    {
                        _map = values;

                        // Merge over zero sources emits nothing, so subscribers to
                        // WhenChangeHappens never hear from this entity, yet the property still
                        // holds a real observable rather than null.
                        WhenChangeHappens = Observable.Merge(Array.Empty<IObservable<Unit>>());
                    }
                    #endregion

                    #region Implementation - INotifyChange One
                    private LoroMap _map;
                    public LoroMap LoroMap => _map;
                    #endregion

                    #region Implementation - INotifyChange Many
                    public void Dispose()
                    {
                        
                        // Disposes whichever map _map holds at this moment, which after UpdateMap
                        // may not be the one given to the constructor; linked disposables are
                        // released after it.
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    /// <summary>
                    /// Left empty because there is no child to route a diff to, so every path and
                    /// diff is ignored.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        
                    }
                    
                    /// <summary>
                    /// CompositeDisposable disposes an item added after this entity has been
                    /// disposed straight away, so late registrations are released at once.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
                    #endregion

                    #region IReceiveMapUpdates

                    /// <summary>
                    /// With no child properties there is nothing to forward, so both update methods
                    /// only replace the reference that LoroMap returns.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        
                    }
                    #endregion
                }
            }
        }
    }
}
