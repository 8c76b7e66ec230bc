using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity;

public partial interface IPropDocument : IEntity
{
  IComplexObservableProperty<ITransition> Transition { get; }
  IComplexCollection<Types.IPropCollection> PropCollections { get; }

  public partial class Types
  {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPropDocument.cs
    internal sealed class PropCollection : IPropCollection, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
    {
      public PropCollection() : this(new LoroMap())
      {
      }

      public PropCollection(LoroMap values)
      {
        _map = values;
        // The key suffixes skip 3. Reusing that number for a new field could collide with data
        // already stored under it.
        Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
        Name_ = new StringObservableProperty("name__2", LoroMap);
        SinglePropEnabled_ = new BoolObservableProperty("single_prop_enabled__4", LoroMap);
        Cues_ = new(LoroMap, "cues__5", new EntityFactory());
        // Cue edits deep inside the collection reach subscribers through this same merged stream
        // as edits to the collection's own fields.
        WhenChangeHappens = Observable.Merge(
          Uuid_.WhenChangeHappens,
          Name_.WhenChangeHappens,
          SinglePropEnabled_.WhenChangeHappens,
          Cues_.WhenChangeHappens
        );
      }

      private LoroMap _map;

      private readonly CompositeDisposable _linkedDisposables = new();

      private GuidObservableProperty Uuid_;

      public IObservableProperty<Guid> Uuid => Uuid_;

      private StringObservableProperty Name_;

      public IObservableProperty<string> Name => Name_;

      private BoolObservableProperty SinglePropEnabled_;

      public IObservableProperty<bool> SinglePropEnabled => SinglePropEnabled_;

      private MapCollection<ICue> Cues_ { get; }

      public IObservable<Unit> WhenChangeHappens { get; }

      public IComplexCollection<ICue> Cues => Cues_;

      public LoroMap LoroMap => _map;

      public void UpdateMap(LoroMap value)
      {
        _map = value;

        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        SinglePropEnabled_.UpdateMap(_map);
        Cues_.UpdateMap(_map);
      }

      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        SinglePropEnabled_.UpdateMapOnInternalMapUpdate(_map);
        Cues_.UpdateMapOnInternalMapUpdate(_map);

      }

      /// <summary>
      /// Properties and cues are released before the shared map, and linked disposables last.
      /// </summary>
      public void Dispose()
      {
        Uuid_.Dispose();
        Name_.Dispose();
        SinglePropEnabled_.Dispose();
        Cues_.Dispose();

        LoroMap.Dispose();
        _linkedDisposables.Dispose();
      }

      /// <summary>
      /// Every child receives each diff and is responsible for ignoring paths that are not its own.
      /// </summary>
      public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
      {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        SinglePropEnabled_.OnDiff(path, diff);
        Cues_.OnDiff(path, diff);
      }

      public void RegisterLinkedDisposable(IDisposable disposable)
      {
        _linkedDisposables.Add(disposable);
      }
    }
#endif
    /// <summary>
    /// SinglePropEnabled is only stored here. Nothing in this record limits how many cues the
    /// collection holds.
    /// </summary>
    public interface IPropCollection : IEntity
    {
      IObservableProperty<Guid> Uuid { get; }
      IObservableProperty<string> Name { get; }
      IObservableProperty<bool> SinglePropEnabled { get; }
      IComplexCollection<ICue> Cues { get; }
    }
  }
}
