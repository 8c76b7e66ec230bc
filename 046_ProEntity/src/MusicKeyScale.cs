/*
 * Wraps a LoroMap as a pair of enum properties, a key and a scale, each built with its own key
 * string on the same map. UpdateMap, OnDiff and Dispose visit the key before the scale, and
 * WhenChangeHappens emits when either one changes.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class MusicKeyScale : IMusicKeyScale
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Swaps the map and hands it to both enums, so both enums and LoroMap end up on the same map.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map = value;
        MusicKey_.UpdateMap(_map);
        MusicScale_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        MusicKey_.UpdateMapOnInternalMapUpdate(_map);
        MusicScale_.UpdateMapOnInternalMapUpdate(_map);
    }
    public MusicKeyScale() : this(new LoroMap())
    {}

    public MusicKeyScale(LoroMap values)
    {
        // Assigned before the enums are created, because both receive the map through LoroMap.
        _map = values;
        MusicKey_ = new EnumObservableProperty<IMusicKeyScale.Types.MusicKey>("music_key__1", LoroMap);
        MusicScale_ = new EnumObservableProperty<IMusicKeyScale.Types.MusicScale>("music_scale__2", LoroMap);
        _linkedDisposables = new CompositeDisposable();
        // Merge interleaves both streams; subscribers get a Unit that does not say which enum
        // changed.
        WhenChangeHappens = Observable.Merge(
            MusicKey_.WhenChangeHappens,
            MusicScale_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        MusicKey_.Dispose();
        MusicScale_.Dispose();
        // The map is disposed after both enums; linked disposables are released last.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        MusicKey_.OnDiff(path, diff);
        MusicScale_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;

    private EnumObservableProperty<IMusicKeyScale.Types.MusicKey> MusicKey_;

    public IObservableProperty<IMusicKeyScale.Types.MusicKey> MusicKey => MusicKey_;

    private EnumObservableProperty<IMusicKeyScale.Types.MusicScale> MusicScale_;

    public IObservableProperty<IMusicKeyScale.Types.MusicScale> MusicScale => MusicScale_;
}
