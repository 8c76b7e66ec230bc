/*
 * Contract for the whole audio setup: the bus set and count, plus the main, monitor and SDI/NDI
 * output destinations with their delays and enable flags. It can read either a SettingsDocument or
 * a DigitalAudio Setup message, but writes only a Setup. LevelChanged is a separate event from
 * DataModified.
 */
using System.ComponentModel;

using Pro.Common.Time;

namespace Pro.DO.Audio
{
  public interface IAudioSetup : INotifyPropertyChanged
  {
    event Action DataModified;
    event Action LevelChanged;

    int BusCount { get; set; }
    ChannelSet<Bus> Buses { get; }

    /// <summary>Keeps this setup and its stored entity in step both ways.</summary>
    Pro.Common.ObjectBinding.IReadOnlyObjectBinder<AudioSetup, Pro.Entity.IDigitalAudio.Types.ISetup> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, Pro.Entity.IDigitalAudio.Types.ISetup right);

    bool DisableMainOutputDevice { get; set; }
    IAudioDestination MainOutputDestination { get; }
    
    TimeSlice MainDelay { get; set; }

    bool MonitorOnMains { get; set; }
    IAudioDestination MonitorOutputDestination { get; }

    bool SdiNdiOutputActive { get; set; }
    IAudioDestination SdiNdiOutputDestination { get; }
    TimeSlice SdiNdiDelay { get; set; }

    /// <summary>
    /// The two Deserialize overloads take different message types, and only the Setup overload has
    /// a matching Serialize.
    /// </summary>
    void Deserialize(SerializationInterop.RVProtoData.Audio.Types.SettingsDocument protoAudioSettings);
    void Deserialize(SerializationInterop.RVProtoData.DigitalAudio.Types.Setup protoAudioSetup);
    SerializationInterop.RVProtoData.DigitalAudio.Types.Setup Serialize();
  }
}
