/*
 * Represents one logical audio channel over a single LoroMap. It holds a Guid id, a name, an
 * index, muted, solo and test tone flags, and a collection of output channel entries, each bound
 * to the map under its own key string. Map updates, diffs and disposal reach all seven members in
 * declaration order, and their change streams merge into one signal. The channel's own flags are
 * separate properties; nothing in this class copies them onto the entries of the output channel
 * collection.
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
         internal sealed class LogicalChannel: IAudio.Types.ILogicalChannel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
         {
            /// <summary>
            /// Backing map for all seven members; the update methods swap it, and it is disposed
            /// with the channel.
            /// </summary>
            private Pro.Loro.LoroMap _map;
            /// <summary>
            /// Disposables registered by other code to share this channel's lifetime.
            /// </summary>
            private CompositeDisposable _linkedDisposables;
            // A unique identifier for the channel.
            private GuidObservableProperty Uuid_;
            // User-defined name for this component.
            private StringObservableProperty Name_;
            // The index of the audio channel.
            private UintObservableProperty Index_;
            // Mute all physical output channels belonging to this logical channel.
            private BoolObservableProperty Muted_;
            // The physical device and channel to which this channel is mapped.
            private MapCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels_;
            // Solo state for all physical audio channels belonging to this logical channel.
            private BoolObservableProperty Solo_;
            // Tone test state for all physical audio channels belonging to this logical channel.
            private BoolObservableProperty TestTone_;

            public Pro.Loro.LoroMap LoroMap { get { return _map; } }

            /// <summary>
            /// Points every existing member at the new map; the member objects stay the same, so
            /// the merged WhenChangeHappens stream built in the constructor still covers them.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Index_.UpdateMap(_map);
                Muted_.UpdateMap(_map);
                PhysicalAudioChannels_.UpdateMap(_map);
                Solo_.UpdateMap(_map);
                TestTone_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Index_.UpdateMapOnInternalMapUpdate(_map);
                Muted_.UpdateMapOnInternalMapUpdate(_map);
                PhysicalAudioChannels_.UpdateMapOnInternalMapUpdate(_map);
                Solo_.UpdateMapOnInternalMapUpdate(_map);
                TestTone_.UpdateMapOnInternalMapUpdate(_map);
            }

            public LogicalChannel()
              : this(new Pro.Loro.LoroMap())
            {
            }

            /// <summary>
            /// _map is assigned first because each member is built from the LoroMap getter. Key
            /// suffixes run from __1 to __7 in member order; changing a key string binds that
            /// member to a different map entry.
            /// </summary>
            public LogicalChannel(Pro.Loro.LoroMap values)
            {
                _map = values;
                Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                Name_ = new StringObservableProperty("name__2", LoroMap);
                Index_ = new UintObservableProperty("index__3", LoroMap);
                Muted_ = new BoolObservableProperty("muted__4", LoroMap);
                // Output channel entries are created through the EntityFactory passed to the
                // collection.
                PhysicalAudioChannels_ = new MapCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel>(LoroMap, "physical_audio_channels__5", new EntityFactory());
                Solo_ = new BoolObservableProperty("solo__6", LoroMap);
                TestTone_ = new BoolObservableProperty("test_tone__7", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // A change to any member, including the output channel collection, surfaces as one
                // Unit with no indication of which member changed.
                WhenChangeHappens = Observable.Merge(Uuid_.WhenChangeHappens, Name_.WhenChangeHappens, Index_.WhenChangeHappens, Muted_.WhenChangeHappens, PhysicalAudioChannels_.WhenChangeHappens, Solo_.WhenChangeHappens, TestTone_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Uuid_.Dispose();
                Name_.Dispose();
                Index_.Dispose();
                Muted_.Dispose();
                PhysicalAudioChannels_.Dispose();
                Solo_.Dispose();
                TestTone_.Dispose();
                // The map is disposed after its members and before the linked disposables, so
                // registered disposables are released last.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Forwards the same path and diff to all seven members without filtering.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Index_.OnDiff(path, diff);
                Muted_.OnDiff(path, diff);
                PhysicalAudioChannels_.OnDiff(path, diff);
                Solo_.OnDiff(path, diff);
                TestTone_.OnDiff(path, diff);
            }

            /// <summary>
            /// Adds to the composite disposable; Rx disposes an item at once if it is added after
            /// the composite has been disposed.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IObservableProperty<Guid> Uuid => Uuid_;
            public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;
            public Pro.Entity.Properties.IObservableProperty<uint> Index => Index_;
            public Pro.Entity.Properties.IObservableProperty<bool> Muted => Muted_;
            public Pro.Entity.Collections.IComplexCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels => PhysicalAudioChannels_;
            public Pro.Entity.Properties.IObservableProperty<bool> Solo => Solo_;
            public Pro.Entity.Properties.IObservableProperty<bool> TestTone => TestTone_;
         }
      }
   }
}
