/*
 * Represents one output channel entry of a logical channel, holding an index and muted, solo and
 * test tone flags, each bound to one LoroMap under its own key string. Map swaps, diffs and
 * disposal are passed to the four members in the same order every time. Their change streams merge
 * into a single change signal for the entry.
 */
using System.Reactive.Linq;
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
         public partial interface ILogicalChannel : IEntity
         {
            public partial class Types
            {
               internal sealed class OutputChannel: IAudio.Types.ILogicalChannel.Types.IOutputChannel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
               {
                  /// <summary>
                  /// Backing map for the four members; the entity disposes it, including a map
                  /// passed to the constructor.
                  /// </summary>
                  private Pro.Loro.LoroMap _map;
                  private CompositeDisposable _linkedDisposables;
                  private UintObservableProperty Index_;
                  private BoolObservableProperty Muted_;
                  private BoolObservableProperty Solo_;
                  private BoolObservableProperty TestTone_;

                  public Pro.Loro.LoroMap LoroMap { get { return _map; } }

                  /// <summary>
                  /// Rebinds the existing members rather than replacing them, so earlier
                  /// subscriptions stay attached after the swap.
                  /// </summary>
                  public void UpdateMap(Pro.Loro.LoroMap value)
                  {
                      _map = value;
                      Index_.UpdateMap(_map);
                      Muted_.UpdateMap(_map);
                      Solo_.UpdateMap(_map);
                      TestTone_.UpdateMap(_map);
                  }

                  public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                  {
                      _map = value;
                      Index_.UpdateMapOnInternalMapUpdate(_map);
                      Muted_.UpdateMapOnInternalMapUpdate(_map);
                      Solo_.UpdateMapOnInternalMapUpdate(_map);
                      TestTone_.UpdateMapOnInternalMapUpdate(_map);
                  }

                  public OutputChannel()
                    : this(new Pro.Loro.LoroMap())
                  {
                  }

                  public OutputChannel(Pro.Loro.LoroMap values)
                  {
                      // Set before building the members, since they read the map through the
                      // LoroMap getter.
                      _map = values;
                      Index_ = new UintObservableProperty("index__1", LoroMap);
                      Muted_ = new BoolObservableProperty("muted__2", LoroMap);
                      Solo_ = new BoolObservableProperty("solo__3", LoroMap);
                      TestTone_ = new BoolObservableProperty("test_tone__4", LoroMap);
                      _linkedDisposables = new CompositeDisposable();
                      // Emits a Unit whenever any of the four flag or index streams emits;
                      // subscribers must read the properties to know which one changed.
                      WhenChangeHappens = Observable.Merge(Index_.WhenChangeHappens, Muted_.WhenChangeHappens, Solo_.WhenChangeHappens, TestTone_.WhenChangeHappens);
                  }

                  public void Dispose()
                  {
                      Index_.Dispose();
                      Muted_.Dispose();
                      Solo_.Dispose();
                      TestTone_.Dispose();
                      // Members are disposed before the map they are bound to, and linked
                      // disposables are released last.
                      LoroMap.Dispose();
                      _linkedDisposables.Dispose();
                  }

                  /// <summary>
                  /// No path check happens here; each of the four members receives every diff.
                  /// </summary>
                  public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Diff diff)
                  {
                      Index_.OnDiff(path, diff);
                      Muted_.OnDiff(path, diff);
                      Solo_.OnDiff(path, diff);
                      TestTone_.OnDiff(path, diff);
                  }

                  /// <summary>
                  /// Lets other code tie a subscription or resource to this entry, to be released
                  /// when Dispose runs.
                  /// </summary>
                  public void RegisterLinkedDisposable(IDisposable disposable)
                  {
                      _linkedDisposables.Add(disposable);
                  }

                  public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                  public Pro.Entity.Properties.IObservableProperty<uint> Index => Index_;
                  public Pro.Entity.Properties.IObservableProperty<bool> Muted => Muted_;
                  public Pro.Entity.Properties.IObservableProperty<bool> Solo => Solo_;
                  public Pro.Entity.Properties.IObservableProperty<bool> TestTone => TestTone_;
               }
            }
         }
      }
   }
}
