using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System;
using System.Reactive;
using Pro.Entity.Collections;

namespace Pro.Entity
{
   public partial interface IAudio : IEntity
   {
      public partial class Types
      {
         public partial interface IDevice : IEntity
         {
            Pro.Entity.Properties.IObservableProperty<string> Name {get;}
            Pro.Entity.Properties.IObservableProperty<string> RenderId {get;}
            Pro.Entity.Properties.IObservableProperty<uint> InputChannelCount {get;}
            Pro.Entity.Properties.IObservableProperty<uint> OutputChannelCount {get;}
            Pro.Entity.Collections.IComplexCollection<IAudio.Types.IDevice.Types.IFormat> Formats {get;}
            public partial class Types
            {
               // The format (sample rate and bit depth) supported by the device.
               public partial interface IFormat : IEntity
               {
                  Pro.Entity.Properties.IObservableProperty<uint> SampleRate {get;}
                  Pro.Entity.Properties.IObservableProperty<uint> BitDepth {get;}
                  Pro.Entity.Properties.IObservableProperty<IAudio.Types.IDevice.Types.IFormat.Types.Type> Type {get;}
                  /// <summary>
                  /// This nested class holds the enum for IFormat, mirroring the Types nesting used
                  /// for the other entities.
                  /// </summary>
                  public partial class Types
                  {
                     /// <summary>
                     /// The numeric values 0 and 1 are what get stored, so they must stay fixed
                     /// once documents exist.
                     /// </summary>
                     public enum Type
                     {
                        Int = 0,
                        Float = 1,
                     }
                  }
               }
            }
         }
         public partial interface ILogicalChannel : IEntity
         {
            Pro.Entity.Properties.IObservableProperty<Guid> Uuid {get;}
            Pro.Entity.Properties.IObservableProperty<string> Name {get;}
            Pro.Entity.Properties.IObservableProperty<uint> Index {get;}
            Pro.Entity.Properties.IObservableProperty<bool> Muted {get;}
            /// <summary>
            /// Each output channel in this collection has its own mute, solo and test tone flags,
            /// separate from this channel's own.
            /// </summary>
            Pro.Entity.Collections.IComplexCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels {get;}
            Pro.Entity.Properties.IObservableProperty<bool> Solo {get;}
            Pro.Entity.Properties.IObservableProperty<bool> TestTone {get;}
            public partial class Types
            {
               public interface IOutputChannel : IEntity
               {
                  Pro.Entity.Properties.IObservableProperty<uint> Index {get;}
#if LEGACY_ENTITY_GENERATION // older member; the built OutputChannel has no such field
                  Pro.Entity.Properties.IObservableProperty<bool> Muted {get;}
                  Pro.Entity.Properties.IObservableProperty<bool> Solo {get;}
                  Pro.Entity.Properties.IObservableProperty<bool> TestTone {get;}
#endif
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
         // The root structure of the audio settings state.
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
}
