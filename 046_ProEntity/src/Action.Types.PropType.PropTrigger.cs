/*
 * Wraps a Loro map as a prop-trigger entity with three observable auto-clear settings: enabled,
 * follows prop duration, and duration. Each setting is bound to its own key. Map swaps, writes and
 * parent connection are forwarded to the three properties in one fixed order. Each property is set
 * to report its changes to this object under its public name.
 */
namespace Pro.Entity;

using System;
using Entity.Collections;
using Entity.Extensions;
using Entity.Properties;
using Loro;
using LoroMap = Loro.LoroMap;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

public partial interface IAction
{
    public partial class Types
    {
        public partial interface IPropType
        {
            public partial class Types
            {
                internal sealed partial class PropTrigger : IDisposable
                {
                    /// <summary>
                    /// Starts with a fresh empty map and no parent.
                    /// </summary>
                    public PropTrigger(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    /// <summary>
                    /// _map is set before the properties are built, because each property
                    /// constructor reads the map through the LoroMap getter.
                    /// </summary>
                    public PropTrigger(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        AutoClearEnabled_ = new(
                            "auto_clear_enabled",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        AutoClearFollowsPropDuration_ = new(
                            "auto_clear_follows_prop_duration",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        AutoClearDuration_ = new(
                            "auto_clear_duration",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        _linkedDisposables = new();
                        // The names passed here, such as "AutoClearDuration", are the labels this
                        // object receives when a property changes.
                        AutoClearEnabled_.AttachChangeSink(sink: this, name: nameof(AutoClearEnabled));
AutoClearFollowsPropDuration_.AttachChangeSink(sink: this, name: nameof(AutoClearFollowsPropDuration));
AutoClearDuration_.AttachChangeSink(sink: this, name: nameof(AutoClearDuration));

                    }

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds the three properties to the new map. The previous map is disposed
                    /// only if it is a different instance, so passing the current map again keeps
                    /// it alive.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        AutoClearEnabled_.UpdateMap(_map);
AutoClearFollowsPropDuration_.UpdateMap(_map);
AutoClearDuration_.UpdateMap(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Follows the same swap-then-dispose rule as UpdateMap, through each
                    /// property's UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        AutoClearEnabled_.UpdateMapOnInternalMapUpdate(_map);
AutoClearFollowsPropDuration_.UpdateMapOnInternalMapUpdate(_map);
AutoClearDuration_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// The properties write into the new map first, and only then is the old map
                    /// disposed.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        AutoClearEnabled_.WriteInto(_map);
AutoClearFollowsPropDuration_.WriteInto(_map);
AutoClearDuration_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Passes the parent to the three properties; this object stores no reference
                    /// to it.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                                                AutoClearEnabled_.Connect(parent);
AutoClearFollowsPropDuration_.Connect(parent);
AutoClearDuration_.Connect(parent);

                    }

                   
                }
            }
        }
    }
}
