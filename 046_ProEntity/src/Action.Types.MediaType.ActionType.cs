/*
 * Wraps a Loro map as an audio media-action entity with a single observable property, the audio
 * type, stored under "audio_type". Map swaps, writes, connection, diffs and disposal are passed to
 * that one property. Changes come back through OnChildChanged, which notifies the parent sink and
 * publishes the field name. The object disposes a replaced map and, on Dispose, its own map.
 */
namespace Pro.Entity;

using System;
using Entity.Collections;
using Entity.Extensions;
using Entity.Properties;
using Loro;
using LoroMap = Loro.LoroMap;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

public partial interface IAction
{
    public partial class Types
    {
        public partial interface IMediaType
        {
            public partial class Types
            {
                internal sealed partial class Audio : IDisposable
                {
                    /// <summary>
                    /// Starts with a fresh empty map and no parent.
                    /// </summary>
                    public Audio(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    /// <summary>
                    /// _map must be set before AudioType_ is built, because the property
                    /// constructor reads the map through the LoroMap getter.
                    /// </summary>
                    public Audio(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        AudioType_ = new(
                            "audio_type",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        _linkedDisposables = new();
                        // Registers this object as the property's sink, so its changes arrive in
                        // OnChildChanged as "AudioType".
                        AudioType_.AttachChangeSink(sink: this, name: nameof(AudioType));

                    }

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds the property to the new map. The previous map is disposed only if it
                    /// is a different instance.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        AudioType_.UpdateMap(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Follows the same rule as UpdateMap, using the property's
                    /// UpdateMapOnInternalMapUpdate path.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        AudioType_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// The property writes into the new map before the old one is disposed.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        AudioType_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Forwards the parent to the property only.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                                                AudioType_.Connect(parent);

                    }

                    /// <summary>
                    /// Order of disposal: linked disposables, the property, the map, then
                    /// completion of the field-change stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                         AudioType_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);

                    }

                    /// <summary>
                    /// The diff is passed to the property without checking the path here.
                    /// </summary>
                    public void OnDiff(scoped ReadOnlySpan<PathItem> path, Diff diff)
                    {

                        AudioType_.OnDiff(path, diff);

                    }

                    /// <summary>
                    /// Registers the disposable in the linked set, which is disposed with this
                    /// object.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// With reusable set to true, the set is cleared and kept; otherwise it is
                    /// disposed.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                            return;
                        }
                        _linkedDisposables.Dispose();
                    }

                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                    /// <summary>
                    /// The parent sink is told first, then the name is pushed to the subject if it
                    /// exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    
/// <summary>
/// Emits "AudioType" each time that property changes.
/// </summary>
public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

/// <summary>
/// Emits Unit per change, without the name.
/// </summary>
public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public Entity.Properties.IObservableProperty<IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType> AudioType => AudioType_;


                }
            }
        }
    }
}
