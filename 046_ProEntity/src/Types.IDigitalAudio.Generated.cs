using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;

namespace Pro.Entity;

public partial interface IDigitalAudio
{
    public partial class Types
    {
        public interface ISetup : IEntity, IDisposable
        {
            public Pro.Entity.Collections.IComplexCollection<IBus> Buses {get;}
            public Pro.Entity.Properties.IComplexObservableProperty<IDevice> MonitorDevice {get;}
            public Pro.Entity.Properties.IComplexObservableProperty<IDevice> MainOutputDevice {get;}
            public Pro.Entity.Properties.IObservableProperty<bool> EnableSdiNdiDevice {get;}
            public Pro.Entity.Properties.IComplexObservableProperty<IDevice> SdiNdiDevice {get;}
            public Pro.Entity.Properties.IObservableProperty<bool> MonitorOnMains {get;}
            public Pro.Entity.Properties.IObservableProperty<bool> DisableMainOutputDevice {get;}
        }
        public interface IBus : IEntity, IDisposable
        {
            public Pro.Entity.Properties.IObservableProperty<string> Name {get;}
            public Pro.Entity.Properties.IObservableProperty<bool> Muted {get;}
            public Pro.Entity.Properties.IObservableProperty<bool> Solo {get;}
            public Pro.Entity.Properties.IObservableProperty<bool> TestTone {get;}
            public Pro.Entity.Properties.IObservableProperty<double> MasterLevel {get;}
        }
        public partial interface IDevice
        {
            public partial class Types
            {
                public partial interface IFormat
                {
                    public partial class Types
                    {
                        public enum Type
                        {
                            // C# Enum, definition order is important, keep Int as ordinal 0
                            Int = 0,
                            // C# Enum, definition order is important, keep Float as ordinal 1
                            Float = 1,
                        }
                    }
                }
                public interface IChannel : IEntity, IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<bool> MuteEnable {get;}
                    public Pro.Entity.Properties.IObservableProperty<bool> SoloEnable {get;}
                    public Pro.Entity.Properties.IObservableProperty<bool> ToneEnable {get;}
                    /// <summary>
                    /// Delay in milliseconds
                    /// </summary>
                    public Pro.Entity.Properties.IObservableProperty<double> AudioDelay {get;}
                    /// <summary>
                    /// Channel fader level in dBFS
                    /// </summary>
                    public Pro.Entity.Properties.IObservableProperty<double> Level {get;}

                }
                public interface IRouting : IEntity, IDisposable
                {
                    public Pro.Entity.Collections.IComplexCollection<IDevice.Types.IChannel> Channels {get;}
                    public Pro.Entity.Collections.IComplexCollection<IDevice.Types.IMap> Map {get;}
                    public Pro.Entity.Properties.IObservableProperty<bool> IsCustomMap {get;}
                    public Pro.Entity.Properties.IComplexObservableProperty<IDevice.Types.IChannel> MasterChannel {get;}
                }
                public interface IMap : IEntity, IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<uint> ChannelIndex {get;}
                    public Pro.Entity.Collections.ICollection<uint> MappedIndices {get;}
                }
            }
        }
    }
}
