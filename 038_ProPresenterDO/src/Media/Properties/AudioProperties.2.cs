/*
 * Holds a media item's volume, its input channels and a routing map from those channels to a
 * shared set of buses, and keeps all three in step with an entity model. CreateBinder links the
 * volume both ways, and links channel and routing changes both ways through
 * SerializeChannelsToEntity and DeserializeEntity. Each entity channel gets its own binder for
 * index, mute and level, and that binder is tied to the entity channel's lifetime. Changes to
 * volume, channels, buses or the map all end in the DataModified event.
 */
using System.Collections.Specialized;
using Pro.DO.Audio;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using Pro.Common.Components;
using static Pro.Entity.IMedia.Types.IAudio;
using static Pro.Entity.IMedia.Types.IAudio.Types;
using static Pro.SerializationInterop.RVProtoData.Media.Types;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using MediaChannel = Pro.DO.Audio.MediaChannel;
using IChannel = Pro.Entity.IMedia.Types.IAudio.Types.IChannel;
using AudioMap = Pro.DO.Audio.AudioMap<Pro.DO.Audio.MediaChannel, Pro.DO.Audio.Bus>;
using Pro.Entity.Factory;

namespace ProPresenter.DO.Media.Properties;

[Disposable]
public partial class AudioProperties : NotifyPropertyChangedBase, ICloneable<AudioProperties>
{
    private double _volume = 1.0;
    public event Action DataModified;
    public ChannelSet<MediaChannel> InputChannelSet { get; } = [];
    public AudioMap AudioMap { get; }
    /// <summary>
    /// Reads as false while there is no map, so serialization writes a non-custom mapping.
    /// </summary>
    private bool IsCustomMap => AudioMap?.IsCustomMap ?? false;
    private readonly ChannelSet<Bus> _buses;

    public double Volume
    {
        get => _volume;
        // Setting the property locally passes isReversible true, so user edits push an undo entry;
        // the binder below takes a different path.
        set => SetValue(nameof(Volume), ref _volume, value, (o, n) => OnVolumeChanged(o, n, true));
    }

    /// <summary>
    /// Bidirectional bind.
    /// </summary>
    public static ObjectBinder<AudioProperties, IAudioProperties> CreateBinder(IUiScheduler scheduler,
                                                                               IEntityFactory entityFactory,
                                                                               AudioProperties left,
                                                                               IAudioProperties right)
    {
        ObjectBinder<AudioProperties, IAudioProperties> binder = new(left, right);

        // The entity-to-local direction calls SetValue directly with isReversible false, so volume
        // changes arriving from the entity still notify and raise DataModified but add nothing to
        // the undo stack.
        binder.Bind
         (
             static l => l.WhenPropertyChanges(nameof(l.Volume)),
             static r => r.Volume.WhenValueChanges,
             static (l, r) =>
             {
                 r.Volume.Set(l.Volume);
                 return;
             },
             static (r, l) => l.SetValue(nameof(l.Volume), ref l._volume, r.Volume.Value, (o, n) => l.OnVolumeChanged(o, n, false))
         )
         .Bind
         (
             WhenChannelsOrRoutingChange,
             static r => r.AudioChannels.WhenAnyValueChanges.Merge(r.IsCustomMapping.WhenValueChanges.ToUnit()),
             (l, r) =>
             {
                 l.SerializeChannelsToEntity(entityFactory, r);
                 return;
             },
             static (r, l) =>
             {
                 l.DeserializeEntity(r);
                 return;
             },
             null,
             scheduler.Scheduler
         );

        return binder;
    }

    /// <summary>
    /// Keeps one local channel and one entity channel paired on index, mute and level. Index is
    /// cast between int and uint in each direction.
    /// </summary>
    private static ObjectBinder<MediaChannel, IChannel> CreateChannelBinder(MediaChannel left, IChannel right)
    {
        ObjectBinder<MediaChannel, IChannel> binder = new(left, right);

        binder.Bind
        (
            static l => l.WhenPropertyChanges(nameof(l.Index)),
            static r => r.Index.WhenValueChanges,
            static (l, r) =>
            {
                r.Index.Set((uint)l.Index);
                return;
            },
            static (r, l) =>
            {
                l.Index = (int)r.Index.Value;
                return;
            }
        ).Bind
         (
             static l => l.WhenPropertyChanges(nameof(l.MuteActive)),
             static r => r.Muted.WhenValueChanges,
             static (l, r) =>
             {
                 r.Muted.Set(l.MuteActive);
                 return;
             },
             static (r, l) =>
             {
                 l.MuteActive = r.Muted.Value;
                 return;
             }
         )
         .Bind
         (
             static l => l.WhenPropertyChanges(nameof(l.Level)),
             static r => r.Volume.WhenValueChanges,
             static (l, r) =>
             {
                 r.Volume.Set(l.Level);
                 return;
             },
             static (r, l) =>
             {
                 l.Level = r.Volume.Value;
                 return;
             });

        return binder;
    }

    public AudioProperties(IAudioSetup audioSetup) : this(audioSetup.Buses)
    { }

    /// <summary>
    /// Clone uses this constructor so a copy routes to the same bus set as its source rather than
    /// to a fresh one.
    /// </summary>
    private AudioProperties(ChannelSet<Bus> buses)
    {
        _buses = buses;
        AudioMap = new AudioMap(InputChannelSet, _buses);
        // Invalidating the map counts as a data change, so routing edits reach DataModified
        // listeners.
        AudioMap.MapInvalidated += OnDataModified;
        AudioMap.IsCustomMapChanged += _ => OnPropertyChanged(nameof(IsCustomMap));

        InputChannelSet.CollectionChanged += OnInputChannelSet_CollectionChanged;
        // CollectionChangedEventManager is the WPF weak-event manager, so the shared bus set does
        // not keep this instance alive through the handler.
        CollectionChangedEventManager.AddHandler(_buses, Buses_CollectionChanged);
    }


    /// <summary>
    /// isReversible separates user edits, which are committed to the undo stack with old and new
    /// values, from values pushed in by the entity binder. Both cases still raise DataModified.
    /// </summary>
    internal void OnVolumeChanged(double oldValue, double newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>
                              (
                                  UndoActionTypes.VideoMediaVolume
                              ),
                              this,
                              nameof(Volume),
                              oldValue,
                              newValue);
        }

        OnDataModified();
    }

    public AudioProperties Clone()
    {
        // Copies state by a round trip through the serialized record. UndoStack is not copied, so
        // the clone starts with none.
        AudioProperties clone = new(_buses);
        clone.Deserialize(Serialize());
        return clone;
    }

    /// <summary>
    /// A null source leaves this instance unchanged. Otherwise its state is rebuilt from the
    /// source's record, with volume set through the undo-aware setter.
    /// </summary>
    internal void TransposeProperties(AudioProperties audioProperties)
    {
        if (audioProperties is not null)
        {
            Deserialize(audioProperties.Serialize());
        }
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    public void SerializeToEntity(IEntityFactory entityFactory, IAudioProperties audio)
    {
        audio.Volume.Set(Volume);
        SerializeChannelsToEntity(entityFactory, audio);
    }

    private void SerializeChannelsToEntity(IEntityFactory entityFactory, IAudioProperties audio)
    {
        // Entity channels are matched to local ones by index; any local channel without a match
        // gets a new entity channel from _create.
        audio.AudioChannels.SynchronizeFrom(InputChannelSet,
                                            (channel, entityChannel) => channel.Index == (int)entityChannel.Index.Value,
                                            _create);

        // The loop pairs entries by position, so it relies on the synchronization above leaving
        // both lists in the same order.
        for (int i = 0; i < audio.AudioChannels.Items.Count; i++)
        {
            MediaChannel channel = InputChannelSet[i];
            IChannel entityChannel = audio.AudioChannels.Items[i];

            // Lists the indexes of the buses this channel is mapped to, in output-set order; with
            // no map the list is empty.
            List<int> outputChannelIndexes = AudioMap
                                          ?.OutputSet
                                           .Where(o => AudioMap.IsMapped(channel, o))
                                            .Select(o => o.Index)
                                            .ToList() ?? [];

            // Outputs are replaced only when the index sequence differs. For example, a channel
            // mapped to buses 0 and 2 gives [0, 2]: an entity already holding [0, 2] is left
            // untouched, while one holding [0] is reset to two new outputs.
            if (!outputChannelIndexes.SequenceEqual(entityChannel.Outputs.Items
                                                               .Select(o => o.ChannelIndex.Value)))
            {
                entityChannel.Outputs.Reset(
                    outputChannelIndexes
                      .Select(index =>
                              {
                                  IChannel.Types.IOutput output = entityFactory.Create<IChannel.Types.IOutput>();
                                  output.ChannelIndex.Set(index);
                                  return output;
                              })
                      .ToList()
                );
            }
        }

        // The flag is written only when it differs, so an unchanged value raises no change on the
        // entity.
        if (audio.IsCustomMapping.Value != IsCustomMap)
        {
            audio.IsCustomMapping.Set(IsCustomMap);
        }

        return;

        // New entity channels take their values from the local channel. The binder is disposed
        // together with the entity channel that owns it.
        IChannel _create(MediaChannel channel)
        {
            IChannel entityChannel = entityFactory.Create<IChannel>();
            ObjectBinder<MediaChannel, IChannel> binder = CreateChannelBinder(channel, entityChannel);
            binder.InitializeRightFromLeft();
            entityChannel.RegisterLinkedDisposable(binder);
            return entityChannel;
        }
    }

    /// <summary>
    /// Merges three triggers: the channel collection changing, any property of a current channel
    /// changing, and the custom-map flag changing. Switch drops the per-channel subscriptions each
    /// time the collection changes and subscribes to the channels now present.
    /// </summary>
    private static IObservable<Unit> WhenChannelsOrRoutingChange(AudioProperties audio)
    {
        IObservable<INotifyCollectionChanged> whenChannelSetChanges = audio.InputChannelSet.WhenCollectionChanges();

        return new IObservable<Unit>[]
        {
            whenChannelSetChanges.ToUnit(),
            whenChannelSetChanges
               .Select(_ => audio.InputChannelSet
                                 .Select(channel => channel.WhenAnyPropertyChanges().ToUnit())
                                 .Merge())
               .Switch(),
            audio.WhenPropertyChanges(nameof(IsCustomMap)).ToUnit()
        }.Merge();
    }

    public void DeserializeEntity(IAudioProperties audio)
    {
        // Without a map, nothing is read from the entity, not even its channels.
        if (AudioMap is null)
        {
            return;
        }

        // Reshapes InputChannelSet to match the entity's channel list by index, inserting, moving
        // or removing local channels as needed.
        audio.AudioChannels.Items.SynchronizeTo(
            InputChannelSet,
            (entityChannel, channel) => (int)entityChannel.Index.Value == channel.Index,
            insertChannel,
            InputChannelSet.Move,
            InputChannelSet.RemoveAt);

        // A custom mapping starts from an empty map and is rebuilt from the stored outputs.
        // Otherwise the map is filled automatically and the stored outputs are ignored.
        if (audio.IsCustomMapping.Value)
        {
            AudioMap.ClearMap();
        }
        else
        {
            AudioMap.AutoMap();
        }

        if (!audio.IsCustomMapping.Value)
        {
            return;
        }

        // Local and entity channels are paired by position. An output whose index has no bus in
        // OutputSet, such as index 5 with four buses, is skipped.
        for (int i = 0; i < InputChannelSet.ChannelCount; i++)
        {
            MediaChannel channel = InputChannelSet[i];

            if (audio.AudioChannels.Items.ElementAtOrDefault(i) is { } entityChannel)
            {
                foreach (IChannel.Types.IOutput output in entityChannel.Outputs.Items)
                {
                    if (AudioMap.OutputSet.ElementAtOrDefault(output.ChannelIndex.Value) is { } bus)
                    {
                        AudioMap.ToggleOn(channel, bus);
                    }
                }
            }
        }
        return;

        // The new channel's index starts as its insertion position. Initializing left from right
        // then overwrites it, along with mute and level, from the entity before the channel is
        // added.
        void insertChannel(IChannel entityChannel, int index)
        {
            MediaChannel channel = new()
            {
                Index = index
            };
            ObjectBinder<MediaChannel, IChannel> binder = CreateChannelBinder(channel, entityChannel);
            binder.InitializeLeftFromRight();
            entityChannel.RegisterLinkedDisposable
            (
                binder
            );
            InputChannelSet.Insert(index, channel);
        }
    }

    /// <summary>
    /// Moves the DataModified forwarding from removed channels to added ones, so only channels
    /// still in the set raise it.
    /// </summary>
    private void OnInputChannelSet_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
    {
        args.OldItems?.Cast<MediaChannel>()
                      .ToList()
                      .ForEach(channel => channel.DataModified -= OnDataModified);

        args.NewItems?.Cast<MediaChannel>()
                      .ToList()
                      .ForEach(channel => channel.DataModified += OnDataModified);
    }

    /// <summary>
    /// Does the same for buses as the channel handler does for channels, for the shared bus set.
    /// </summary>
    private void Buses_CollectionChanged(object _, NotifyCollectionChangedEventArgs args)
    {
        args.OldItems?.Cast<Bus>()
                      .ToList()
                      .ForEach(bus => bus.DataModified -= OnDataModified);

        args.NewItems?.Cast<Bus>()
                      .ToList()
                      .ForEach(bus => bus.DataModified += OnDataModified);
    }
}
