/*
 * Represents an audio output setup over one LoroMap: a Guid id, a single nested device entity, a
 * collection of logical channels, playback delay and master level as doubles, and a collection of
 * physical channels, each member bound to the map under its own key string. The device property
 * and both collections build their entries through an EntityFactory. Map swaps, diffs and disposal
 * pass through all six members in declaration order, and their change streams merge into one.
 */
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
         internal sealed class OutputSetup: IAudio.Types.IOutputSetup, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
         {
            private Pro.Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty Uuid_;
            private ComplexObservableProperty<IAudio.Types.IDevice> AudioDevice_;
            private MapCollection<IAudio.Types.ILogicalChannel> LogicalChannels_;
            // Audio playback delay of the output device.
            private DoubleObservableProperty AudioDelay_;
            // Sound output level
            private DoubleObservableProperty MasterLevel_;
            // Physical audio channels of the audio device of “audio_device”.
            private MapCollection<IAudio.Types.IPhysicalChannel> PhysicalChanels_;

            public Pro.Loro.LoroMap LoroMap { get { return _map; } }

            /// <summary>
            /// Rebinds all six members, including the nested device property and both collections,
            /// to the new map while keeping the member objects, so existing subscriptions remain
            /// valid.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMap(_map);
                AudioDevice_.UpdateMap(_map);
                LogicalChannels_.UpdateMap(_map);
                AudioDelay_.UpdateMap(_map);
                MasterLevel_.UpdateMap(_map);
                PhysicalChanels_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                AudioDevice_.UpdateMapOnInternalMapUpdate(_map);
                LogicalChannels_.UpdateMapOnInternalMapUpdate(_map);
                AudioDelay_.UpdateMapOnInternalMapUpdate(_map);
                MasterLevel_.UpdateMapOnInternalMapUpdate(_map);
                PhysicalChanels_.UpdateMapOnInternalMapUpdate(_map);
            }

            public OutputSetup()
              : this(new Pro.Loro.LoroMap())
            {
            }

            public OutputSetup(Pro.Loro.LoroMap values)
            {
                // Assigned first because every member is constructed from the LoroMap getter.
                _map = values;
                Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                // The nested device and the two collections each get their own EntityFactory
                // instance.
                AudioDevice_ = new ComplexObservableProperty<IAudio.Types.IDevice>("audio_device__2", LoroMap, new EntityFactory());
                LogicalChannels_ = new MapCollection<IAudio.Types.ILogicalChannel>(LoroMap, "logical_channels__3", new EntityFactory());
                AudioDelay_ = new DoubleObservableProperty("audio_delay__4", LoroMap);
                MasterLevel_ = new DoubleObservableProperty("master_level__5", LoroMap);
                PhysicalChanels_ = new MapCollection<IAudio.Types.IPhysicalChannel>(LoroMap, "physical_chanels__6", new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                // Any of the six member streams, including the nested device property and the two
                // collections, produces one Unit here with no hint of its source.
                WhenChangeHappens = Observable.Merge(Uuid_.WhenChangeHappens, AudioDevice_.WhenChangeHappens, LogicalChannels_.WhenChangeHappens, AudioDelay_.WhenChangeHappens, MasterLevel_.WhenChangeHappens, PhysicalChanels_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Uuid_.Dispose();
                AudioDevice_.Dispose();
                LogicalChannels_.Dispose();
                AudioDelay_.Dispose();
                MasterLevel_.Dispose();
                PhysicalChanels_.Dispose();
                // Disposes the currently bound map after all members, then the linked disposables.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Passes every diff, unfiltered, to all six members in declaration order.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                AudioDevice_.OnDiff(path, diff);
                LogicalChannels_.OnDiff(path, diff);
                AudioDelay_.OnDiff(path, diff);
                MasterLevel_.OnDiff(path, diff);
                PhysicalChanels_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registered disposables are kept until Dispose and released after the map.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IObservableProperty<Guid> Uuid => Uuid_;
            public Pro.Entity.Properties.IComplexObservableProperty<IAudio.Types.IDevice> AudioDevice => AudioDevice_;
            public Pro.Entity.Collections.IComplexCollection<IAudio.Types.ILogicalChannel> LogicalChannels => LogicalChannels_;
            public Pro.Entity.Properties.IObservableProperty<double> AudioDelay => AudioDelay_;
            public Pro.Entity.Properties.IObservableProperty<double> MasterLevel => MasterLevel_;
            public Pro.Entity.Collections.IComplexCollection<IAudio.Types.IPhysicalChannel> PhysicalChanels => PhysicalChanels_;
         }
      }
   }
}
