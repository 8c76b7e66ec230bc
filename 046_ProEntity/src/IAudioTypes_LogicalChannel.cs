/*
 * Models one logical audio channel stored in a LoroMap: a Guid, a name, an unsigned index, three
 * boolean flags (muted, solo, test tone) and a keyed collection of output channels under
 * "physical_audio_channels". Every map swap, diff, parent connection and disposal is passed to
 * those seven children in declaration order, and Dispose also releases the map. Change reports
 * from any child pass through OnChildChanged to the attached parent sink and to WhenFieldChanges.
 * Only the output channel collection takes part when linked disposables are released.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IAudio
    {
        public partial class Types
        {
            internal sealed partial class LogicalChannel : IDisposable
            {
                /// <summary>
                /// The single map all seven children were built on; change it only through the map
                /// methods so that it stays in step with them.
                /// </summary>
                public LoroMap LoroMap
                {
                    get;
                    private set;
                }

                public void UpdateMap(LoroMap value)
                {
                    // The field is swapped before the children, so LoroMap already returns the new
                    // map while they are being moved.
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Uuid_.UpdateMap(LoroMap);
                    Name_.UpdateMap(LoroMap);
                    Index_.UpdateMap(LoroMap);
                    Muted_.UpdateMap(LoroMap);
                    PhysicalAudioChannels_.UpdateMap(LoroMap);
                    Solo_.UpdateMap(LoroMap);
                    TestTone_.UpdateMap(LoroMap);

                    // The old map is disposed only when value is a different instance; passing the
                    // current map again re-applies it to the children without freeing anything.
                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Same sequence as UpdateMap using the children's UpdateMapOnInternalMapUpdate. A
                /// new field has to be added here, to the other two map methods, and to Connect,
                /// Dispose and OnDiff.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Uuid_.UpdateMapOnInternalMapUpdate(LoroMap);
                    Name_.UpdateMapOnInternalMapUpdate(LoroMap);
                    Index_.UpdateMapOnInternalMapUpdate(LoroMap);
                    Muted_.UpdateMapOnInternalMapUpdate(LoroMap);
                    PhysicalAudioChannels_.UpdateMapOnInternalMapUpdate(LoroMap);
                    Solo_.UpdateMapOnInternalMapUpdate(LoroMap);
                    TestTone_.UpdateMapOnInternalMapUpdate(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Rebinds to value, has each of the seven children write into it, then disposes a
                /// replaced map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Uuid_.WriteInto(LoroMap);
                    Name_.WriteInto(LoroMap);
                    Index_.WriteInto(LoroMap);
                    Muted_.WriteInto(LoroMap);
                    PhysicalAudioChannels_.WriteInto(LoroMap);
                    Solo_.WriteInto(LoroMap);
                    TestTone_.WriteInto(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                public LogicalChannel(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// PhysicalAudioChannels_ takes the map first and the whole factory, unlike the
                /// scalar properties, which only take its ErrorReporter.
                /// </summary>
                public LogicalChannel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    LoroMap = values;
                    Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Index_ = new UintObservableProperty("index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Muted_ = new BoolObservableProperty("muted", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    PhysicalAudioChannels_ = new MapCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel>(LoroMap, "physical_audio_channels", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Solo_ = new BoolObservableProperty("solo", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    TestTone_ = new BoolObservableProperty("test_tone", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new();
                    // The sinks are registered under C# property names, not map keys: "test_tone"
                    // is registered as TestTone.
                    Uuid_.AttachChangeSink(this, nameof(Uuid));
                    Name_.AttachChangeSink(this, nameof(Name));
                    Index_.AttachChangeSink(this, nameof(Index));
                    Muted_.AttachChangeSink(this, nameof(Muted));
                    PhysicalAudioChannels_.AttachChangeSink(this, nameof(PhysicalAudioChannels));
                    Solo_.AttachChangeSink(this, nameof(Solo));
                    TestTone_.AttachChangeSink(this, nameof(TestTone));
                }

                public void Connect(IParent? parent)
                {
                    Uuid_.Connect(parent);
                    Name_.Connect(parent);
                    Index_.Connect(parent);
                    Muted_.Connect(parent);
                    PhysicalAudioChannels_.Connect(parent);
                    Solo_.Connect(parent);
                    TestTone_.Connect(parent);
                }

                /// <summary>
                /// Linked disposables go first, then each child, then the shared map; the
                /// field-change stream is completed only after all of that.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Uuid_.Dispose();
                    Name_.Dispose();
                    Index_.Dispose();
                    Muted_.Dispose();
                    PhysicalAudioChannels_.Dispose();
                    Solo_.Dispose();
                    TestTone_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Every child receives the same path and diff; nothing is routed by key here.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Index_.OnDiff(path, diff);
                    Muted_.OnDiff(path, diff);
                    PhysicalAudioChannels_.OnDiff(path, diff);
                    Solo_.OnDiff(path, diff);
                    TestTone_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// The local set is cleared when reusable and disposed otherwise; the flag is then
                /// passed on to PhysicalAudioChannels_, the only child collection.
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

                    PhysicalAudioChannels_.ReleaseLinkedDisposables(reusable);
                }

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// The parent sink is notified first, then the stream; the volatile read picks up
                /// the current __fieldChanges and skips the push while it is null.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// A name-free form of WhenFieldChanges that emits one Unit per reported change.
                /// </summary>
                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                public IObservableProperty<System.Guid> Uuid => Uuid_;

                public IObservableProperty<string> Name => Name_;

                public IObservableProperty<uint> Index => Index_;

                public IObservableProperty<bool> Muted => Muted_;

                public IComplexCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels => PhysicalAudioChannels_;

                public IObservableProperty<bool> Solo => Solo_;

                public IObservableProperty<bool> TestTone => TestTone_;
            }
        }
    }
}
