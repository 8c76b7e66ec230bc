using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using static Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types;
using IEntityRouting = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting;

namespace Pro.DO.Audio
{
  public class AudioRouting<I, O> : NotifyPropertyChangedBase, IAudioRouting<I,O>
    where I : IChannel, new()
    where O : IChannel, new()
  {
    #region IAudioRouting

    public event Action DataModified;

    /// <summary>
    /// One set of device channels, passed to channelMapProvider, which decides whether it acts as
    /// the input or the output side of the map.
    /// </summary>
    public ChannelSet<DeviceChannel> ChannelSet { get; } = new ChannelSet<DeviceChannel>();

    public bool InputToOutput { get; }

    public DeviceChannel MasterChannel { get; } = new DeviceChannel();

    public int ChannelCount { get { return ChannelSet.ChannelCount; } }

    public AudioMap<I, O> ChannelMap { get; }

    public AudioRouting(
      bool inputToOutput,
      Func<ChannelSet<DeviceChannel>, AudioMap<I, O>> channelMapProvider)
    {
      InputToOutput = inputToOutput;

      //NOTE that the ChannelSet sizes will always the the same for a given AudioRouting instance.
      //If the ChannelCount is modified, the ChannelMap uses the current value to resize itself
      ChannelSet.SizeChanged += () =>
      {
        //Listen for modifications to the ChannelSet<DeviceChannel> channels
        ChannelSet.ForEach(channel =>
        {
          //Listen for modifications to the data.
          channel.DataModified -= OnDataModified;
          channel.DataModified += OnDataModified;
        });
        OnPropertyChanged(nameof(ChannelCount));
        OnDataModified();
      };

      //NOTE that the ChannelCount always mirrors the ChannelSet.ChannelCount property.
      //There's no need to listen for ChannelCount to change, as the ChannelSet will raise SizeChanged.
      ChannelMap = channelMapProvider(ChannelSet);
      // Every map edit, including each cell set during deserialization, raises DataModified.
      ChannelMap.MapInvalidated += OnDataModified;

      //Listen for modifications to the data.
      MasterChannel.DataModified += OnDataModified;
    }

    protected void OnDataModified()
    {
      DataModified?.Invoke();
    }
    #endregion

    #region binding

    /// <summary>
    /// Keeps this routing and a stored routing in step: any change of the channels, the map or the
    /// master channel here rewrites the stored routing, and a stored change is read back in. Both
    /// directions go through the serialized form, so they follow Serialize and Deserialize.
    /// </summary>
    public ObjectBinder<AudioRouting<I, O>, IEntityRouting> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IEntityRouting routing)
    {
      return new ObjectBinder<AudioRouting<I, O>, IEntityRouting>(this, routing)
        .Bind(l => Observable.FromEvent(h => l.DataModified += h, h => l.DataModified -= h),
          r => Observable.Merge(r.Channels.WhenAnyValueChanges, r.Map.WhenAnyValueChanges, r.IsCustomMap.WhenValueChanges.ToUnit(), r.MasterChannel.WhenAnyValueChanges.ToUnit()),
          (l, r) => AudioEntityConversion.Write(entityFactory, l.Serialize(), r),
          (r, l) => l.Deserialize(AudioEntityConversion.Read(r)),
          uiScheduler: scheduler.Scheduler);
    }

    #endregion

    #region serialization

    public Routing Serialize()
    {
      var protoUAV = new Routing()
      {
        IsCustomMap = this.ChannelMap.IsCustomMap,
        MasterChannel = this.MasterChannel.Serialize()
      };
      protoUAV.Channels.AddRange(this.ChannelSet.Select(c => c.Serialize()));
      protoUAV.Map.AddRange(this.ChannelMap.Serialize(InputToOutput));
      return protoUAV;
    }

    public void Deserialize(Routing protoAudioRouting)
    {
      if (protoAudioRouting == null)
      {
        return;
      }

      // A routing with no channels leaves the channels, map and master channel untouched.
      if (protoAudioRouting.Channels.Any())
      {
        // The resize raises SizeChanged, so ChannelMap resizes before the map data below is
        // applied.
        this.ChannelSet.Resize(protoAudioRouting.Channels.Count);
        int i = 0;
        foreach (var ch in protoAudioRouting.Channels)
        {
          //To avoid IndexOutOFRange exception in case the I/o have different size from Sections , checking if the audio channel is not null.
          var c = ChannelSet.ElementAtOrDefault(i++);
          if (c != null)
            c.Deserialize(ch);
        }
        // Runs after the resize so the map indices apply to the new channel count.
        this.ChannelMap.Deserialize(protoAudioRouting.Map, protoAudioRouting.IsCustomMap, InputToOutput);
        this.MasterChannel.Deserialize(protoAudioRouting.MasterChannel);
      }

    }
    #endregion
  }
}
