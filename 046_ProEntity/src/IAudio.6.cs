/*
 * Represents one physical audio channel over a single LoroMap: an index and mute, solo and tone
 * enable flags, each bound to the map under its own key string. Map swaps, diffs and disposal are
 * each fanned out to the four members in one fixed order. The members' change streams merge into
 * one change signal for the channel.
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
         internal sealed class PhysicalChannel: IAudio.Types.IPhysicalChannel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
         {
            /// <summary>
            /// Backing map for the four properties; both update methods replace it, and Dispose
            /// disposes it.
            /// </summary>
            private Pro.Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            // The index of the audio channel.
            private UintObservableProperty Index_;
            // The mute-enabled state of this channel.
            private BoolObservableProperty MuteEnable_;
            // The solo-enabled state of this channel.
            private BoolObservableProperty SoloEnable_;
            // The tone-test-enabled state of this channel.
            private BoolObservableProperty ToneEnable_;

            public Pro.Loro.LoroMap LoroMap { get { return _map; } }

            /// <summary>
            /// Keeps the same property objects and only points them at the new map, so
            /// subscriptions made before the swap still receive changes.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Index_.UpdateMap(_map);
                MuteEnable_.UpdateMap(_map);
                SoloEnable_.UpdateMap(_map);
                ToneEnable_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Index_.UpdateMapOnInternalMapUpdate(_map);
                MuteEnable_.UpdateMapOnInternalMapUpdate(_map);
                SoloEnable_.UpdateMapOnInternalMapUpdate(_map);
                ToneEnable_.UpdateMapOnInternalMapUpdate(_map);
            }

            public PhysicalChannel()
              : this(new Pro.Loro.LoroMap())
            {
            }

            public PhysicalChannel(Pro.Loro.LoroMap values)
            {
                // This must precede the property construction, since each property reads the map
                // through the LoroMap getter.
                _map = values;
                Index_ = new UintObservableProperty("index__1", LoroMap);
                MuteEnable_ = new BoolObservableProperty("mute_enable__2", LoroMap);
                SoloEnable_ = new BoolObservableProperty("solo_enable__3", LoroMap);
                ToneEnable_ = new BoolObservableProperty("tone_enable__4", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // Built once here; because the update methods never replace the properties, this
                // merged stream stays valid for the channel's lifetime.
                WhenChangeHappens = Observable.Merge(Index_.WhenChangeHappens, MuteEnable_.WhenChangeHappens, SoloEnable_.WhenChangeHappens, ToneEnable_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Index_.Dispose();
                MuteEnable_.Dispose();
                SoloEnable_.Dispose();
                ToneEnable_.Dispose();
                // The map is disposed after the properties bound to it, and the linked disposables
                // after that.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Each diff goes to all four properties without any filtering at this level.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
            {
                Index_.OnDiff(path, diff);
                MuteEnable_.OnDiff(path, diff);
                SoloEnable_.OnDiff(path, diff);
                ToneEnable_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IObservableProperty<uint> Index => Index_;
            public Pro.Entity.Properties.IObservableProperty<bool> MuteEnable => MuteEnable_;
            public Pro.Entity.Properties.IObservableProperty<bool> SoloEnable => SoloEnable_;
            public Pro.Entity.Properties.IObservableProperty<bool> ToneEnable => ToneEnable_;
         }
      }
   }
}
