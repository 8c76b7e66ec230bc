using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System;
using System.Reactive;
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IAudio
{
    public partial class Types
    {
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
                            Int = 0,
                            Float = 1,
                        }
                    }
                }
            }
        }
        public partial interface ILogicalChannel
        {
            public partial class Types
            {
                public interface IOutputChannel : IEntity
                {
                    Pro.Entity.Properties.IObservableProperty<uint> Index {get;}
                    Pro.Entity.Properties.IObservableProperty<bool> Muted {get;}
                    Pro.Entity.Properties.IObservableProperty<bool> Solo {get;}
                    Pro.Entity.Properties.IObservableProperty<bool> TestTone {get;}
                }
            }
        }
        public interface IOutputSetup : IEntity
        {
            Pro.Entity.Properties.IObservableProperty<Guid> Uuid {get;}
            /// <summary>
            /// The device is a single nested entity rather than a collection.
            /// </summary>
            Pro.Entity.Properties.IComplexObservableProperty<IAudio.Types.IDevice> AudioDevice {get;}
            Pro.Entity.Collections.IComplexCollection<IAudio.Types.ILogicalChannel> LogicalChannels {get;}
            // Audio playback delay of the output device.
            Pro.Entity.Properties.IObservableProperty<double> AudioDelay {get;}
            // Sound output level
            Pro.Entity.Properties.IObservableProperty<double> MasterLevel {get;}
            /// <summary>
            /// The name is spelled "PhysicalChanels" here to match the implementation and its
            /// stored key.
            /// </summary>
            Pro.Entity.Collections.IComplexCollection<IAudio.Types.IPhysicalChannel> PhysicalChanels {get;}
        }
        public interface IPhysicalChannel : IEntity
        {
            Pro.Entity.Properties.IObservableProperty<uint> Index {get;}
            Pro.Entity.Properties.IObservableProperty<bool> MuteEnable {get;}
            Pro.Entity.Properties.IObservableProperty<bool> SoloEnable {get;}
            Pro.Entity.Properties.IObservableProperty<bool> ToneEnable {get;}
        }
        public interface ISettingsDocument : IEntity
        {
            /// <summary>
            /// The output setup is a single nested entity held by the root document.
            /// </summary>
            Pro.Entity.Properties.IComplexObservableProperty<IAudio.Types.IOutputSetup> OutputSetup {get;}
            Pro.Entity.Properties.IComplexObservableProperty<IAudio.Types.IDevice> MonitorDevice {get;}
            Pro.Entity.Properties.IObservableProperty<bool> MonitorOnMains {get;}
        }
    }
}
