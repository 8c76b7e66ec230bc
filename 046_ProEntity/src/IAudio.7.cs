/*
 * Represents the root of the audio settings: a nested output setup, a nested monitor device and a
 * monitor-on-mains flag, all bound to one LoroMap under their own key strings. Swapping the map,
 * receiving a diff or disposing the root passes through these three members in order. Their change
 * streams merge into one signal for the whole document.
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
         // The root structure of the audio settings state.
         internal sealed class SettingsDocument: IAudio.Types.ISettingsDocument, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
         {
            private Pro.Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<IAudio.Types.IOutputSetup> OutputSetup_;
            /// <summary>
            /// Uses the same device entity type as the output setup's audio device, stored under
            /// its own key in this map.
            /// </summary>
            private ComplexObservableProperty<IAudio.Types.IDevice> MonitorDevice_;
            private BoolObservableProperty MonitorOnMains_;

            public Pro.Loro.LoroMap LoroMap { get { return _map; } }

            /// <summary>
            /// Rebinds the three members to the new map, keeping the member objects so the merged
            /// stream and existing subscriptions still apply.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                OutputSetup_.UpdateMap(_map);
                MonitorDevice_.UpdateMap(_map);
                MonitorOnMains_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                OutputSetup_.UpdateMapOnInternalMapUpdate(_map);
                MonitorDevice_.UpdateMapOnInternalMapUpdate(_map);
                MonitorOnMains_.UpdateMapOnInternalMapUpdate(_map);
            }

            public SettingsDocument()
              : this(new Pro.Loro.LoroMap())
            {
            }

            public SettingsDocument(Pro.Loro.LoroMap values)
            {
                // Set first because the members are built from the LoroMap getter.
                _map = values;
                OutputSetup_ = new ComplexObservableProperty<IAudio.Types.IOutputSetup>("output_setup__1", LoroMap, new EntityFactory());
                MonitorDevice_ = new ComplexObservableProperty<IAudio.Types.IDevice>("monitor_device__2", LoroMap, new EntityFactory());
                MonitorOnMains_ = new BoolObservableProperty("monitor_on_mains__3", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // Changes from either nested property or the flag come out as the same Unit, with
                // nothing saying which one fired.
                WhenChangeHappens = Observable.Merge(OutputSetup_.WhenChangeHappens, MonitorDevice_.WhenChangeHappens, MonitorOnMains_.WhenChangeHappens);
            }

            public void Dispose()
            {
                OutputSetup_.Dispose();
                MonitorDevice_.Dispose();
                MonitorOnMains_.Dispose();
                // The root map is disposed after its three members and before the linked
                // disposables.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// The root hands every diff, with its full path, to all three members; no routing by
            /// path happens here.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
            {
                OutputSetup_.OnDiff(path, diff);
                MonitorDevice_.OnDiff(path, diff);
                MonitorOnMains_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IComplexObservableProperty<IAudio.Types.IOutputSetup> OutputSetup => OutputSetup_;
            public Pro.Entity.Properties.IComplexObservableProperty<IAudio.Types.IDevice> MonitorDevice => MonitorDevice_;
            public Pro.Entity.Properties.IObservableProperty<bool> MonitorOnMains => MonitorOnMains_;
         }
      }
   }
}
