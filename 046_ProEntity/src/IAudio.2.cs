/*
 * Represents one audio device on top of a single LoroMap. Name and render id are string
 * properties, input and output channel counts are uint properties, and the supported formats are a
 * collection of nested format entities, each bound to that map with its own key string. Map swaps,
 * incoming diffs and disposal are passed to all five members in declaration order. The members'
 * change streams are merged into one signal for the device.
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
         internal sealed class Device: IAudio.Types.IDevice, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
         {
            /// <summary>
            /// Backing map shared by every member; both update methods replace it, and it is
            /// disposed together with the entity.
            /// </summary>
            private Pro.Loro.LoroMap _map;
            /// <summary>
            /// Holds disposables whose lifetime is tied to this device; Dispose releases them last.
            /// </summary>
            private CompositeDisposable _linkedDisposables;
            // User visible device name
            private StringObservableProperty Name_;
            private StringObservableProperty RenderId_;
            private UintObservableProperty InputChannelCount_;
            // Number of output channels of this device
            private UintObservableProperty OutputChannelCount_;
            // The list of format and its capabilities of this device
            private MapCollection<IAudio.Types.IDevice.Types.IFormat> Formats_;

            public Pro.Loro.LoroMap LoroMap { get { return _map; } }

            /// <summary>
            /// Rebinds each existing member to the new map instead of creating new members, so
            /// subscriptions to the members and to WhenChangeHappens keep working after the swap.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Name_.UpdateMap(_map);
                RenderId_.UpdateMap(_map);
                InputChannelCount_.UpdateMap(_map);
                OutputChannelCount_.UpdateMap(_map);
                Formats_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Name_.UpdateMapOnInternalMapUpdate(_map);
                RenderId_.UpdateMapOnInternalMapUpdate(_map);
                InputChannelCount_.UpdateMapOnInternalMapUpdate(_map);
                OutputChannelCount_.UpdateMapOnInternalMapUpdate(_map);
                Formats_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Device()
              : this(new Pro.Loro.LoroMap())
            {
            }

            public Device(Pro.Loro.LoroMap values)
            {
                // This must come before the members are built: they read LoroMap, which returns
                // _map, and would otherwise receive null. The given map is disposed with this
                // device.
                _map = values;
                Name_ = new StringObservableProperty("name__1", LoroMap);
                RenderId_ = new StringObservableProperty("renderID__2", LoroMap);
                InputChannelCount_ = new UintObservableProperty("input_channel_count__3", LoroMap);
                OutputChannelCount_ = new UintObservableProperty("output_channel_count__4", LoroMap);
                Formats_ = new MapCollection<IAudio.Types.IDevice.Types.IFormat>(LoroMap, "formats__5", new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                // Merge emits a Unit each time any of the five member streams emits, so a
                // subscriber learns that something changed but not which member; it has to read
                // the properties to find out.
                WhenChangeHappens = Observable.Merge(Name_.WhenChangeHappens, RenderId_.WhenChangeHappens, InputChannelCount_.WhenChangeHappens, OutputChannelCount_.WhenChangeHappens, Formats_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Name_.Dispose();
                RenderId_.Dispose();
                InputChannelCount_.Dispose();
                OutputChannelCount_.Dispose();
                Formats_.Dispose();
                // Disposes the map that is current at this moment, which may be one handed in by
                // UpdateMap rather than the one from construction.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every member receives the same path and diff with no filtering here; deciding
            /// whether the diff concerns it is left to each member.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
            {
                Name_.OnDiff(path, diff);
                RenderId_.OnDiff(path, diff);
                InputChannelCount_.OnDiff(path, diff);
                OutputChannelCount_.OnDiff(path, diff);
                Formats_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;
            public Pro.Entity.Properties.IObservableProperty<string> RenderId => RenderId_;
            public Pro.Entity.Properties.IObservableProperty<uint> InputChannelCount => InputChannelCount_;
            public Pro.Entity.Properties.IObservableProperty<uint> OutputChannelCount => OutputChannelCount_;
            public Pro.Entity.Collections.IComplexCollection<IAudio.Types.IDevice.Types.IFormat> Formats => Formats_;
         }
      }
   }
}
