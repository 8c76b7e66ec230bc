/*
 * VideoInput backs seven observable properties with one LoroMap, each bound to its own key and
 * sharing the same scheduler and error reporter. The constructor builds every property over that
 * map and registers this object as each property's change sink, so a change flows into
 * OnChildChanged, which notifies this object's own sink and pushes the field name to
 * WhenFieldChanges subscribers. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto swap the
 * backing map, hand it to every property, then dispose the previous map unless the same instance
 * was passed. OnDiff fans each diff out to all properties, and Dispose tears down linked
 * disposables, properties, the map and the field-change stream in that order.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading;
using Pro.Loro;
using static Pro.Entity.ColorExtension;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using static Pro.Entity.IMedia.Types;

namespace Pro.Entity;

internal sealed partial class VideoInput : IDisposable
{
    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    /// <summary>
    /// Holds disposables added through RegisterLinkedDisposable; ReleaseLinkedDisposables and
    /// Dispose empty or dispose it.
    /// </summary>
    private readonly CompositeDisposable _linkedDisposables;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// The old map is disposed only after every property points at the new one, and passing the
    /// current map again skips disposal so it stays alive.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        UserDescription_.UpdateMap(_map);
        VideoInputDevice_.UpdateMap(_map);
        DisplayColor_.UpdateMap(_map);
        AudioType_.UpdateMap(_map);
        AlphaType_.UpdateMap(_map);
        AltAudioSource_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Same swap-then-dispose sequence as UpdateMap, but routed through each property's
    /// UpdateMapOnInternalMapUpdate.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        UserDescription_.UpdateMapOnInternalMapUpdate(_map);
        VideoInputDevice_.UpdateMapOnInternalMapUpdate(_map);
        DisplayColor_.UpdateMapOnInternalMapUpdate(_map);
        AudioType_.UpdateMapOnInternalMapUpdate(_map);
        AlphaType_.UpdateMapOnInternalMapUpdate(_map);
        AltAudioSource_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Hands the new map to each property's WriteInto, then disposes the previous map under the
    /// same identity check as UpdateMap.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        UserDescription_.WriteInto(_map);
        VideoInputDevice_.WriteInto(_map);
        DisplayColor_.WriteInto(_map);
        AudioType_.WriteInto(_map);
        AlphaType_.WriteInto(_map);
        AltAudioSource_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Starts from a fresh empty LoroMap, which this instance then owns and disposes in Dispose.
    /// </summary>
    public VideoInput(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public VideoInput(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Every property gets its key string, the same map, scheduler and error reporter; parent
        // may be null here and can be supplied afterwards through Connect.
        Uuid_ = new GuidObservableProperty(
            "uuid",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        UserDescription_ = new OptionalStringObservableProperty(
            "user_description",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        VideoInputDevice_ = new OptionalComplexObservableProperty<IVideoDevice>(
            "video_input_device",
            LoroMap,
            _valuesFactory,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        // The two ColorExtension delegates convert between the stored map value and a Color in
        // each direction.
        DisplayColor_ = new AtomicObservableProperty<Color>(
            "display_color",
            LoroMap,
            ColorExtension.Deserialize,
            ColorExtension.Serialize,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        AudioType_ = new EnumObservableProperty<IVideoInput.Types.AudioDeviceType>(
            "audio_type",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        AlphaType_ = new EnumObservableProperty<AlphaType>(
            "alpha_type",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        // Union cases are built by AltAudioSourceFactory, which shares this object's values
        // factory and scheduler.
        AltAudioSource_ = new OptionalUnionObservableProperty<IVideoInput.Types.IAltAudioSource>(
            "AltAudioSource",
            LoroMap,
            new IVideoInput.Types.AltAudioSourceFactory(_valuesFactory, _scheduler),
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);

        // The composite must exist before any change can arrive, since ReleaseLinkedDisposables
        // and Dispose both use it.
        _linkedDisposables = [];
        // Each property reports back under its public property name, which is the string
        // OnChildChanged later publishes.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        UserDescription_.AttachChangeSink(this, nameof(UserDescription));
        VideoInputDevice_.AttachChangeSink(this, nameof(VideoInputDevice));
        DisplayColor_.AttachChangeSink(this, nameof(DisplayColor));
        AudioType_.AttachChangeSink(this, nameof(AudioType));
        AlphaType_.AttachChangeSink(this, nameof(AlphaType));
        AltAudioSource_.AttachChangeSink(this, nameof(AltAudioSource));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        UserDescription_.Connect(parent);
        VideoInputDevice_.Connect(parent);
        DisplayColor_.Connect(parent);
        AudioType_.Connect(parent);
        AlphaType_.Connect(parent);
        AltAudioSource_.Connect(parent);
    }

    /// <summary>
    /// Properties are disposed before the map they read, and the field-change stream is completed
    /// last so subscribers see completion after teardown.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        UserDescription_.Dispose();
        VideoInputDevice_.Dispose();
        DisplayColor_.Dispose();
        AudioType_.Dispose();
        AlphaType_.Dispose();
        AltAudioSource_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// The same path and diff reach all seven properties in declaration order.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        UserDescription_.OnDiff(path, diff);
        VideoInputDevice_.OnDiff(path, diff);
        DisplayColor_.OnDiff(path, diff);
        AudioType_.OnDiff(path, diff);
        AlphaType_.OnDiff(path, diff);
        AltAudioSource_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    /// <summary>
    /// With reusable true, Clear disposes the registered items but keeps the composite usable;
    /// otherwise the composite itself is disposed, so anything registered later is disposed at
    /// once.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }

        // Only the two complex properties hold nested entities, so only they are asked to release
        // in turn.
        VideoInputDevice_.ReleaseLinkedDisposables(reusable);
        AltAudioSource_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    /// <summary>
    /// The sink is notified before subscribers see the name; when no field-change subject exists,
    /// the null check skips publishing.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Produces one Unit per changed field, so two field changes give two events.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string?> UserDescription => UserDescription_;
    public IComplexObservableProperty<IVideoDevice?> VideoInputDevice => VideoInputDevice_;
    public IObservableProperty<Color> DisplayColor => DisplayColor_;
    public IObservableProperty<IVideoInput.Types.AudioDeviceType> AudioType => AudioType_;
    public IObservableProperty<AlphaType> AlphaType => AlphaType_;
    public IComplexObservableProperty<IVideoInput.Types.IAltAudioSource?> AltAudioSource => AltAudioSource_;
}
