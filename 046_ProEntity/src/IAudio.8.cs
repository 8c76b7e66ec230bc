/*
 * Represents one supported device format over a single LoroMap: sample rate and bit depth as uint
 * properties and the sample type as an enum property, each bound to the map under its own key
 * string. Map swaps, diffs and disposal reach the three properties in the same order. Their change
 * streams merge into one change signal for the format.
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
         public partial interface IDevice : IEntity
         {
            public partial class Types
            {
               // The format (sample rate and bit depth) supported by the device.
               internal sealed class Format: IAudio.Types.IDevice.Types.IFormat, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
               {
                  private Pro.Loro.LoroMap _map;
                  private CompositeDisposable _linkedDisposables;
                  private UintObservableProperty SampleRate_;
                  private UintObservableProperty BitDepth_;
                  /// <summary>
                  /// Typed with the format enum, whose values are Int = 0 and Float = 1.
                  /// </summary>
                  private EnumObservableProperty<IAudio.Types.IDevice.Types.IFormat.Types.Type> Type_;

                  public Pro.Loro.LoroMap LoroMap { get { return _map; } }

                  /// <summary>
                  /// Moves the three existing properties onto the new map without recreating them,
                  /// so earlier subscriptions keep working.
                  /// </summary>
                  public void UpdateMap(Pro.Loro.LoroMap value)
                  {
                      _map = value;
                      SampleRate_.UpdateMap(_map);
                      BitDepth_.UpdateMap(_map);
                      Type_.UpdateMap(_map);
                  }

                  public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                  {
                      _map = value;
                      SampleRate_.UpdateMapOnInternalMapUpdate(_map);
                      BitDepth_.UpdateMapOnInternalMapUpdate(_map);
                      Type_.UpdateMapOnInternalMapUpdate(_map);
                  }

                  public Format()
                    : this(new Pro.Loro.LoroMap())
                  {
                  }

                  public Format(Pro.Loro.LoroMap values)
                  {
                      // Assigned before the properties are built, since each one reads the map
                      // through the LoroMap getter.
                      _map = values;
                      SampleRate_ = new UintObservableProperty("sample_rate__1", LoroMap);
                      BitDepth_ = new UintObservableProperty("bit_depth__2", LoroMap);
                      Type_ = new EnumObservableProperty<IAudio.Types.IDevice.Types.IFormat.Types.Type>("type__3", LoroMap);
                      _linkedDisposables = new CompositeDisposable();
                      // Each emission of any of the three property streams is forwarded as its own
                      // Unit, so a subscriber cannot tell sample rate, bit depth and type changes
                      // apart.
                      WhenChangeHappens = Observable.Merge(SampleRate_.WhenChangeHappens, BitDepth_.WhenChangeHappens, Type_.WhenChangeHappens);
                  }

                  public void Dispose()
                  {
                      SampleRate_.Dispose();
                      BitDepth_.Dispose();
                      Type_.Dispose();
                      // The map goes after the properties bound to it; linked disposables are
                      // released last.
                      LoroMap.Dispose();
                      _linkedDisposables.Dispose();
                  }

                  /// <summary>
                  /// Every diff reaches all three properties; this class does no path matching
                  /// itself.
                  /// </summary>
                  public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
                  {
                      SampleRate_.OnDiff(path, diff);
                      BitDepth_.OnDiff(path, diff);
                      Type_.OnDiff(path, diff);
                  }

                  /// <summary>
                  /// Ties an outside disposable to this format's lifetime; it is disposed at the
                  /// end of Dispose.
                  /// </summary>
                  public void RegisterLinkedDisposable(IDisposable disposable)
                  {
                      _linkedDisposables.Add(disposable);
                  }

                  public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                  public Pro.Entity.Properties.IObservableProperty<uint> SampleRate => SampleRate_;
                  public Pro.Entity.Properties.IObservableProperty<uint> BitDepth => BitDepth_;
                  public Pro.Entity.Properties.IObservableProperty<IAudio.Types.IDevice.Types.IFormat.Types.Type> Type => Type_;
               }
            }
         }
      }
   }
}
