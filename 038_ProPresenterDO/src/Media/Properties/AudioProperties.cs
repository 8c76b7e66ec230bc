/*
 * Holds a media item's master volume, its input channels and an AudioMap that routes those
 * channels onto a shared set of buses. The state can be copied to and from a protobuf message
 * (Serialize, Deserialize, Clone, TransposeProperties) or to and from an entity
 * (SerializeToEntity, DeserializeEntity). CreateBinder keeps a live two-way link with an entity:
 * channel-list changes, map invalidations and bus-list changes become entity writes, and entity
 * changes are applied back to the model. While the binder applies entity state, ApplyMinimal marks
 * the current thread so the model's own change events are not echoed back, and it stores a Routing
 * snapshot that later writes compare against. Volume, channel, bus and map changes all end up
 * raising DataModified.
 */
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using static Pro.Entity.IMedia.Types;
using static Pro.Entity.IMedia.Types.IAudio.Types;
using Pro.Entity.Utility;
using Pro.Common.ObjectBinding;
using AudioPropertiesProtobuf = Pro.SerializationInterop.RVProtoData.Media.Types.AudioProperties;
using ChannelProtobuf = Pro.SerializationInterop.RVProtoData.Media.Types.Audio.Types.Channel;
using OutputProtobuf = Pro.SerializationInterop.RVProtoData.Media.Types.Audio.Types.Channel.Types.Output;

namespace ProPresenter.DO.Media.Properties;

[Disposable]
public partial class AudioProperties :
    NotifyPropertyChangedBase,
    ICloneable<AudioProperties>
{
    /// <summary>
    /// One shared Reset instance for map invalidations. The binder's write lambda recognises it by
    /// reference rather than by action, so routing-only changes never reach channels.Write.
    /// </summary>
    private static readonly NotifyCollectionChangedEventArgs
        RoutingChange = new(NotifyCollectionChangedAction.Reset);

    /// <summary>
    /// Shared sentinel for changes to the bus list. When the binder sees it, routing is read back
    /// from the entity instead of being written to it.
    /// </summary>
    private static readonly NotifyCollectionChangedEventArgs
        OutputsChange = new(NotifyCollectionChangedAction.Reset);

    /// <summary>
    /// Snapshot of the last routing both sides agreed on: custom flag, mapped bus indexes per
    /// channel index, and bus count.
    /// </summary>
    private sealed record Routing(
        bool IsCustom,
        Dictionary<int, int[]> Outputs,
        int Buses);

    /// <summary>
    /// Full volume by default. Protobuf and entity loads overwrite it.
    /// </summary>
    private double _volume = 1.0;

    /// <summary>
    /// Bus set from the audio setup. Clone passes this same instance to the copy, so copies route
    /// onto the same buses.
    /// </summary>
    private readonly ChannelSet<Bus> _buses;

    /// <summary>
    /// Builds a binder that keeps this model and the entity in step. It has two bindings: volume,
    /// and a combined channel-plus-routing binding whose lambdas share applyingOn and synced.
    /// </summary>
    public static
        ObjectBinder<AudioProperties, IAudioProperties>
        CreateBinder(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            AudioProperties left,
            IAudioProperties right)
    {
        // Managed thread id while ApplyMinimal runs, otherwise the saved outer value (0 at first).
        int applyingOn = 0;
        // Null until the first write or apply, so SerializeRoutingToEntity treats every channel as
        // changed.
        Routing? synced = null;

        // Keyed binding between model channels and entity channels, matched by a Guid built from
        // the channel index. Its callbacks create, insert, move and remove items in
        // InputChannelSet. Removal uses the channel's Index as the list position.
        var channels = new KeyedListBinding<MediaChannel, IAudio.Types.IChannel>(
            static channel => KeyOf((uint)channel.Index),
            static entity => KeyOf(entity.Index.Value),
            static (channel, entity) => CreateChannelBinder(channel, entity),
            a =>
            {
                // Fresh entity channel. The per-channel binder created by CreateChannelBinder
                // fills its fields.
                return entityFactory.Create<IAudio.Types.IChannel>();
            },
            static entity => new MediaChannel { Index = (int)entity.Index.Value },
            (channel, index) =>
            {
                left.InputChannelSet.Insert(index, channel);
            },
            left.InputChannelSet.Move,
            channel => left.InputChannelSet.RemoveAt(channel.Index));

        var binder = new ObjectBinder<AudioProperties, IAudioProperties>(left, right);
        // Entity-to-model volume updates pass isReversible false, so they still raise DataModified
        // but add no undo entry.
        binder.Bind(
            static l => l.WhenPropertyChanges(nameof(Volume)),
            static r => r.Volume.WhenValueChanges,
            static (l, r) => r.Volume.Set(l.Volume),
            static (r, l) =>
                l.SetValue(
                    nameof(Volume),
                    ref l._volume,
                    r.Volume.Value,
                    (o, n) => l.OnVolumeChanged(o, n, false)));
        // Model side is channel-list events plus map and bus events from
        // WhenChannelsOrRoutingChange. Entity side is any channel change or a change of the
        // custom-mapping flag.
        binder.Bind(
            WhenChannelsOrRoutingChange,
            static r =>
                r.AudioChannels.WhenAnyValueChanges.Merge(r.IsCustomMapping.WhenValueChanges.ToUnit()),
            (model, change, r) =>
            {
                // Ignores events raised by our own ApplyMinimal on this thread, so applying entity
                // state does not write it straight back.
                if (applyingOn == Environment.CurrentManagedThreadId)
                    return;

                // Ignores a map invalidation while the channel or bus count differs from the
                // snapshot. Example: the snapshot holds 2 channels, but the model now has 3.
                if (ReferenceEquals(change, RoutingChange) && synced is not null && !model.HasShapeOf(synced))
                    return;

                if (ReferenceEquals(change, OutputsChange))
                {
                    // A change in the bus count makes stored bus indexes point at different buses,
                    // so the model re-reads routing from the entity instead of overwriting it.
                    ApplyMinimal(model, () => model.DeserializeRouting(r));
                    return;
                }

                // Only real channel-list changes are mirrored into AudioChannels. A RoutingChange
                // has no items to write.
                if (!ReferenceEquals(change, RoutingChange))
                    channels.Write(model.InputChannelSet, change, r.AudioChannels);

                // Writes routing against the old snapshot, then records the new one, so only later
                // differences count as changes.
                model.SerializeRoutingToEntity(entityFactory, r, synced);
                synced = model.CurrentRouting();
            },
            (r, model) =>
                ApplyMinimal(model, () =>
                {
                    // Channels are applied first, because DeserializeRouting looks up each model
                    // channel's entity by index.
                    channels.Apply(r.AudioChannels, model.InputChannelSet);
                    model.DeserializeRouting(r);
                }),
            null,
            scheduler.Scheduler,
            "",
            true)
            .RegisterChildDisposable(() => channels);

        return binder;

        // Runs an entity-to-model update with echo suppression and then refreshes the snapshot.
        void ApplyMinimal(AudioProperties model, Action apply)
        {
            // Saving and restoring the previous value lets calls nest. Restoring in finally keeps
            // suppression from sticking if apply throws.
            int previous = applyingOn;
            applyingOn = Environment.CurrentManagedThreadId;
            try
            {
                apply();
                synced = model.CurrentRouting();
            }
            finally
            {
                applyingOn = previous;
            }
        }

        // The channel index fills only the Guid's first field, so channel 5 always maps to the
        // same key. Values above int.MaxValue wrap on the cast.
        static Guid KeyOf(uint index) => new((int)index, 0, 0, new byte[8]);
    }

    /// <summary>
    /// Pairs one model channel with one entity channel: Index (cast between int and uint),
    /// MuteActive with Muted, and Level with Volume.
    /// </summary>
    private static
        ObjectBinder<MediaChannel, IAudio.Types.IChannel>
        CreateChannelBinder(MediaChannel left, IAudio.Types.IChannel right)
    {
        var binder = new ObjectBinder<MediaChannel, IAudio.Types.IChannel>(left, right);
        binder.Bind(
            static l => l.WhenPropertyChanges(nameof(MediaChannel.Index)),
            static r => r.Index.WhenValueChanges,
            static (l, r) => r.Index.Set((uint) l.Index),
            static (r, l) => l.Index = (int) r.Index.Value);
        binder.Bind(
            static l => l.WhenPropertyChanges(nameof(MediaChannel.MuteActive)),
            static r => r.Muted.WhenValueChanges,
            static (l, r) => r.Muted.Set(l.MuteActive),
            static (r, l) => l.MuteActive = r.Muted.Value);
        binder.Bind(
            static l => l.WhenPropertyChanges(nameof(MediaChannel.Level)),
            static r => r.Volume.WhenValueChanges,
            static (l, r) => r.Volume.Set(l.Level),
            static (r, l) => l.Level = r.Volume.Value);
        return binder;
    }

    // UUID = (Uint, 0, 0, 8 Bytes w/ 0)

    public void SerializeToEntity(
        IEntityFactory entityFactory,
        IAudioProperties audio)
    {
        audio.Volume.Set(Volume);

        // Entity channels are matched to model channels by Index. Each missing one is created,
        // filled from the model, and given a binder that is disposed with the entity.
        audio.AudioChannels.SynchronizeFrom(
            InputChannelSet,
            static (channel, entityChannel) => channel.Index == (int)entityChannel.Index.Value,
            channel =>
            {
                var entity = entityFactory.Create<IAudio.Types.IChannel>();
                var channelBinder = CreateChannelBinder(channel, entity);
                channelBinder.InitializeRightFromLeft();
                entity.RegisterLinkedDisposable(channelBinder);
                return entity;
            });

        // Passing no snapshot means every channel's outputs are compared directly with the entity.
        SerializeRoutingToEntity(entityFactory, audio);
    }

    private void SerializeRoutingToEntity(
        IEntityFactory entityFactory,
        IAudioProperties audio,
        Routing? synced = null)
    {
        // Outputs are computed once, before the batched change, from the map's current state.
        var mapped =
            InputChannelSet
                .Select(channel => (channel.Index, outputs: OutputsOf(channel)))
                .ToList();

        bool isCustom = IsCustomMap;
        // True when the model is custom but the last snapshot was auto-mapped. That forces a
        // rewrite even for channels whose outputs did not change.
        bool leavesAutoMap = isCustom && synced?.IsCustom == false;

        // Bus count, used to keep entity outputs that point past the buses that exist now.
        int outputCount = AudioMap?.OutputSet.Count ?? 0;

        (audio.AudioChannels).PerformChanges(() =>
        {
            foreach (var (channelIndex, mappedOutputs) in mapped)
            {
                // Model channels with no matching entity channel are skipped.
                var entity = EntityOf(audio, channelIndex);
                if (entity is null)
                    continue;

                var current = entity.Outputs.Items.Select(o => o.ChannelIndex.Value).ToArray();
                // True only if the snapshot has this channel with the same output list. It is
                // false with no snapshot.
                bool unchanged = synced?.Outputs.GetValueOrDefault(channelIndex)?.SequenceEqual(mappedOutputs) == true;

                int[] outputs;
                if (!isCustom || !audio.IsCustomMapping.Value)
                {
                    outputs = mappedOutputs;
                }
                else
                {
                    // When both sides are custom, out-of-range entity outputs are kept. Example:
                    // with 2 buses, mapped [0] and an entity holding [0, 3] give [0, 3].
                    var merged = new List<int>(mappedOutputs);
                    merged.AddRange(current.Where(o => o >= outputCount));
                    outputs = merged.ToArray();
                }

                // A channel whose outputs match the snapshot is skipped, unless the model just
                // left auto-mapping while the entity is still not custom.
                if (unchanged && !(leavesAutoMap && !audio.IsCustomMapping.Value))
                    continue;

                // The entity's output list is replaced only when it differs, which avoids needless
                // change notifications.
                if (!outputs.SequenceEqual(current))
                {
                    entity.Outputs.Reset(
                        outputs
                            .Select(channelIndex =>
                            {
                                var output = entityFactory.Create<IAudio.Types.IChannel.Types.IOutput>();
                                output.ChannelIndex.Set(channelIndex);
                                return output;
                            })
                            .ToList());
                }
            }

            // The flag is written only when it differs from both the snapshot and the entity.
            if (synced?.IsCustom != isCustom && audio.IsCustomMapping.Value != isCustom)
                audio.IsCustomMapping.Set(isCustom);
        });
    }

    /// <summary>
    /// ToDictionary throws if two channels share an Index.
    /// </summary>
    private Routing CurrentRouting() =>
        new(IsCustomMap,
            InputChannelSet.ToDictionary(
                channel => channel.Index,
                OutputsOf),
            AudioMap?.OutputSet.Count ?? 0);

    /// <summary>
    /// Compares only the counts of channels and buses, not the actual outputs.
    /// </summary>
    private bool HasShapeOf(Routing routing) =>
        routing.Outputs.Count == InputChannelSet.Count &&
        routing.Buses == (AudioMap?.OutputSet.Count ?? 0);

    /// <summary>
    /// Gives the indexes of the buses this channel is mapped to, or an empty array when there is no
    /// map.
    /// </summary>
    private int[] OutputsOf(MediaChannel channel) =>
        AudioMap?
            .OutputSet
            .Where(o => AudioMap.IsMapped(channel, o))
            .Select(o => o.Index)
            .ToArray() ?? [];

    private static IAudio.Types.IChannel? EntityOf(IAudioProperties audio, int index) =>
        audio.AudioChannels.Items.FirstOrDefault(entity => (int)entity.Index.Value == index);

    /// <summary>
    /// The map is read once, when the observable is built. Its invalidation and bus-list events are
    /// tagged with the shared sentinels.
    /// </summary>
    private static IObservable<NotifyCollectionChangedEventArgs>
        WhenChannelsOrRoutingChange(AudioProperties audio)
    {
        var channels = audio.InputChannelSet.WhenCollectionChangeArgs();
        var map = audio.AudioMap;
        return map is null
            ? channels
            : Observable.Merge(
                channels,
                Observable.FromEvent(
                        handler => map.MapInvalidated += handler,
                        handler => map.MapInvalidated -= handler)
                    .Select(_ => RoutingChange),
                map.OutputSet
                    .WhenCollectionChangeArgs()
                    .Select(_ => OutputsChange));
    }

    /// <summary>
    /// Without a map, nothing is loaded, not even channels.
    /// </summary>
    public void DeserializeEntity(IAudioProperties audio)
    {
        if (AudioMap is null)
            return;

        audio.AudioChannels
            .Items
            .SynchronizeTo(
                InputChannelSet,
                static (entityChannel, channel) => (int)entityChannel.Index.Value == channel.Index,
                (entityChannel, index) =>
                {
                    // A new model channel's fields come from the entity through a binder that is
                    // disposed with that entity.
                    var channel = new MediaChannel { Index = index };

                    var channelBinder = CreateChannelBinder(channel, entityChannel);
                    channelBinder.InitializeLeftFromRight();
                    entityChannel.RegisterLinkedDisposable(channelBinder);

                    InputChannelSet.Insert(index, channel);
                },
                InputChannelSet.Move,
                InputChannelSet.RemoveAt);

        DeserializeRouting(audio);
    }

    /// <summary>
    /// Custom mode clears the map and then switches on each stored output. Otherwise AutoMap
    /// rebuilds the default routing and no stored outputs are read. Output indexes beyond the bus
    /// list give null and are ignored.
    /// </summary>
    private void DeserializeRouting(IAudioProperties audio)
    {
        if (AudioMap is null)
            return;

        if (audio.IsCustomMapping.Value)
            AudioMap.ClearMap();
        else
            AudioMap.AutoMap();

        if (!audio.IsCustomMapping.Value)
            return;

        foreach (var channel in InputChannelSet)
        {
            var entityChannel = EntityOf(audio, channel.Index);
            if (entityChannel is null)
                continue;

            foreach (var output in entityChannel.Outputs.Items)
            {
                var bus = AudioMap.OutputSet.ElementAtOrDefault(output.ChannelIndex.Value);

                if (bus is not null)
                    AudioMap.ToggleOn(channel, bus);
            }
        }
    }

    public double Volume
    {
        get => _volume;
        // Setting Volume through this property records undo; entity and protobuf loads go through
        // other paths.
        set
            => SetValue(
                nameof(Volume),
                ref _volume,
                value,
                (oldValue, newValue) => OnVolumeChanged(oldValue, newValue, true));
    }

    public event Action? DataModified;
    public AudioMap<MediaChannel, Bus>? AudioMap { get; }
    /// <summary>
    /// False when there is no map.
    /// </summary>
    private bool IsCustomMap => AudioMap?.IsCustomMap == true;
    public ChannelSet<MediaChannel> InputChannelSet { get; } = new();

    public UndoStack? UndoStack { get; set; }

    public AudioProperties(IAudioSetup audioSetup)
        : this(audioSetup.Buses)
    {
    }

    /// <summary>
    /// Wires the map's invalidation and custom-flag events, and channel and bus list changes, so
    /// they feed DataModified and property notifications. Buses are observed through the weak-event
    /// manager.
    /// </summary>
    private AudioProperties(ChannelSet<Bus> buses)
    {
        _buses = buses;
        AudioMap = new AudioMap<MediaChannel, Bus>(InputChannelSet, _buses);

        AudioMap.MapInvalidated += OnDataModified;
        AudioMap.IsCustomMapChanged += _ =>
        {
            OnPropertyChanged(nameof(IsCustomMap));
        };
        InputChannelSet.CollectionChanged += OnInputChannelSet_CollectionChanged;
        CollectionChangedEventManager.AddHandler(_buses, Buses_CollectionChanged);
    }

    /// <summary>
    /// Reversible changes are committed to UndoStack when one is set. Every change raises
    /// DataModified.
    /// </summary>
    internal void OnVolumeChanged(double oldValue, double newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaVolume),
                this,
                nameof(Volume),
                oldValue,
                newValue);
        }

        OnDataModified();
    }

    /// <summary>
    /// Copies the state by round-tripping through protobuf into a new instance that shares the same
    /// buses.
    /// </summary>
    public AudioProperties Clone()
    {
        var audioProperties = new AudioProperties(_buses);

        audioProperties.Deserialize(Serialize());

        return audioProperties;
    }

    /// <summary>
    /// A null source leaves this instance unchanged.
    /// </summary>
    internal void TransposeProperties(AudioProperties? audioProperties)
    {
        if (audioProperties != null)
        {
            Deserialize(audioProperties.Serialize());
        }
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    public AudioPropertiesProtobuf Serialize()
    {
        var protoAudioProperties = new AudioPropertiesProtobuf() { Volume = Volume };

        var protoChannels = new List<ChannelProtobuf>();
        foreach (var channel in InputChannelSet)
        {
            // Bus indexes this channel is mapped to, written as outputs of its channel message.
            var outputs =
                AudioMap?.OutputSet
                    .Where(o => AudioMap.IsMapped(channel, o))
                    .Select(o => new OutputProtobuf
                    {
                        ChannelIndex = o.Index
                    });

            var protoChannel = channel.Serialize();
            if (outputs != null) protoChannel.Outputs.AddRange(outputs);

            protoChannels.Add(protoChannel);
        }

        protoAudioProperties.AudioChannels.AddRange(protoChannels);
        protoAudioProperties.IsCustomMapping = IsCustomMap;

        return protoAudioProperties;
    }

    /// <summary>
    /// Ignores a null message. Otherwise it sets volume, resizes the channels to the message's
    /// count, resets the map, then loads each channel by position.
    /// </summary>
    internal void Deserialize(
        AudioPropertiesProtobuf? audio)
    {
        if (audio == null)
        {
            return;
        }

        // Goes through the Volume setter, so a load also commits an undo entry.
        Volume = audio.Volume;

        InputChannelSet.Resize(audio.AudioChannels.Count);

        if (audio.IsCustomMapping)
        {
            AudioMap?.ClearMap();
        }
        else
        {
            AudioMap?.AutoMap();
        }

        foreach (var channel in InputChannelSet)
        {
            if (audio.AudioChannels.ElementAtOrDefault(channel.Index) is { } protoChannel)
            {
                channel.Deserialize(protoChannel);

                if (audio.IsCustomMapping)
                {
                    foreach (var protoOutput in protoChannel.Outputs)
                    {
                        // Example: with 4 buses, stored outputs [1, 7] switch on bus 1 only. Index
                        // 7 finds no bus and is skipped.
                        var bus = AudioMap?.OutputSet.ElementAtOrDefault(protoOutput.ChannelIndex);

                        if (bus is not null)
                            AudioMap?.ToggleOn(channel, bus);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves DataModified subscriptions from removed channels to added ones. A Reset event carries
    /// no item lists, so it changes nothing here.
    /// </summary>
    private void OnInputChannelSet_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs args)
    {
        args.OldItems?.Cast<MediaChannel>().ToList()
            .ForEach(channel => channel.DataModified -= OnDataModified);
        args.NewItems?.Cast<MediaChannel>().ToList()
            .ForEach(channel => channel.DataModified += OnDataModified);
    }

    /// <summary>
    /// Same bookkeeping for buses added to or removed from the shared bus set.
    /// </summary>
    private void Buses_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs args)
    {
        args.OldItems?.Cast<Bus>().ToList()
            .ForEach(bus => bus.DataModified -= OnDataModified);
        args.NewItems?.Cast<Bus>().ToList()
            .ForEach(bus => bus.DataModified += OnDataModified);
    }
}
