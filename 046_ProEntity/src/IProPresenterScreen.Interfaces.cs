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

public partial interface IProPresenterScreen : IEntity
{
  /// <summary>
  /// Each member is backed by one key of the record's shared map, so edits made here or by another
  /// peer surface through the property's change notifications.
  /// </summary>
  IObservableProperty<string> Name { get; }
  IObservableProperty<Types.ScreenType> ScreenType { get; }
  IObservableProperty<Color> BackgroundColor { get; }
  IObservableProperty<Guid> Uuid { get; }
  IObservableProperty<bool> BackgroundColorEnabled { get; }

  /// <summary>
  /// Arrangement is a tagged union. Which variant is live is decided by the "__tag" entry of its
  /// map, not by the C# type that set it.
  /// </summary>
  IComplexObservableProperty<Types.IArrangement> Arrangement { get; }
  IComplexObservableProperty<Types.IRenderingEnabledOptional> RenderingEnabledOptional { get; }

  public partial class Types
  {
    public enum ScreenType
    {
      /// <summary>
      /// Zero is the value a missing or unreadable entry falls back to, so new members must not
      /// reuse it.
      /// </summary>
      Unknown = 0,
      Audience = 1,
      Stage = 2,
    }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
    /// <summary>
    /// Grid layout. The arrangement itself does not check that Rows times Columns matches the
    /// number of entries in Screens; for example, 2 rows by 3 columns with only 4 screens is stored
    /// as given.
    /// </summary>
    internal sealed class CombinedArrangement : ICombinedArrangement, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
    {
      public CombinedArrangement() : this(new LoroMap())
      {
      }

      public CombinedArrangement(LoroMap values)
      {
        _map = values;
        // The numeric suffix on each key is part of the stored format. Renaming a key or changing
        // its number makes existing documents read as empty for that field.
        Screens_ = new(LoroMap, "screens__1", new EntityFactory());
        Rows_ = new UintObservableProperty("rows__2", LoroMap);
        Columns_ = new UintObservableProperty("columns__3", LoroMap);
        // One merged stream, so a subscriber sees a single signal for any nested change and need
        // not watch each child.
        WhenChangeHappens = Observable.Merge(
          Screens_.WhenChangeHappens,
          Rows_.WhenChangeHappens,
          Columns_.WhenChangeHappens
        );
      }

      private LoroMap _map;
      private readonly CompositeDisposable _linkedDisposables = new();

      private MapCollection<IScreen> Screens_ { get; }

      public IObservable<Unit> WhenChangeHappens { get; }

      public IComplexCollection<IScreen> Screens => Screens_;

      private UintObservableProperty Rows_;

      public IObservableProperty<uint> Rows => Rows_;

      private UintObservableProperty Columns_;

      public IObservableProperty<uint> Columns => Columns_;

      public LoroMap LoroMap => _map;

      /// <summary>
      /// The new map is passed to every child in the same order. A child left out would keep
      /// reading and writing the old map.
      /// </summary>
      public void UpdateMap(LoroMap value)
      {
        _map = value;

        Screens_.UpdateMap(_map);
        Rows_.UpdateMap(_map);
        Columns_.UpdateMap(_map);
      }

      /// <summary>
      /// This variant runs when the backing map is swapped from inside the document rather than by
      /// a caller. Children get the matching call so they can tell the two cases apart.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        _map = value;

        Screens_.UpdateMapOnInternalMapUpdate(_map);
        Rows_.UpdateMapOnInternalMapUpdate(_map);
        Columns_.UpdateMapOnInternalMapUpdate(_map);

      }

      /// <summary>
      /// Children are released before the map they read from, and linked disposables go last, so
      /// nothing registered here outlives the map.
      /// </summary>
      public void Dispose()
      {
        Screens_.Dispose();
        Rows_.Dispose();
        Columns_.Dispose();

        LoroMap.Dispose();
        _linkedDisposables.Dispose();
      }

      /// <summary>
      /// Every child receives every diff and filters by path itself. The order of calls is also the
      /// order in which their notifications fire.
      /// </summary>
      public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
      {
        Screens_.OnDiff(path, diff);
        Rows_.OnDiff(path, diff);
        Columns_.OnDiff(path, diff);
      }

      public void RegisterLinkedDisposable(IDisposable disposable)
      {
        _linkedDisposables.Add(disposable);
      }
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
    internal sealed class EdgeBlendArrangement : IEdgeBlendArrangement, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
    {
      public EdgeBlendArrangement() : this(new LoroMap())
      {
      }

      public EdgeBlendArrangement(LoroMap values)
      {
        _map = values;
        // ScreenCount is stored separately from Screens and is not derived from it, so the two can
        // disagree.
        ScreenCount_ = new("screen_count__1", LoroMap);
        Screens_ = new(LoroMap, "screens__2", new EntityFactory());
        EdgeBlends_ = new(LoroMap, "edge_blends__3", new EntityFactory());
        WhenChangeHappens = Observable.Merge(
          ScreenCount_.WhenChangeHappens,
          Screens_.WhenChangeHappens,
          EdgeBlends_.WhenChangeHappens
        );
      }

      private LoroMap _map;

      private readonly CompositeDisposable _linkedDisposables = new();

      public IComplexCollection<IScreen> Screens => Screens_;

      public IComplexCollection<IEdgeBlend> EdgeBlends => EdgeBlends_;

      public IObservableProperty<uint> ScreenCount => ScreenCount_;

      private UintObservableProperty ScreenCount_;

      private MapCollection<IScreen> Screens_ { get; }
      private MapCollection<IEdgeBlend> EdgeBlends_ { get; }

      public IObservable<Unit> WhenChangeHappens { get; }

      public LoroMap LoroMap => _map;


      public void UpdateMap(LoroMap value)
      {
        _map = value;

        ScreenCount_.UpdateMap(_map);
        Screens_.UpdateMap(_map);
        EdgeBlends_.UpdateMap(_map);
      }

      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        _map = value;

        ScreenCount_.UpdateMapOnInternalMapUpdate(_map);
        Screens_.UpdateMapOnInternalMapUpdate(_map);
        EdgeBlends_.UpdateMapOnInternalMapUpdate(_map);
      }

      public void Dispose()
      {
        ScreenCount_.Dispose();
        Screens_.Dispose();
        EdgeBlends_.Dispose();

        LoroMap.Dispose();
        _linkedDisposables.Dispose();
      }

      public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
      {
        ScreenCount_.OnDiff(path, diff);
        Screens_.OnDiff(path, diff);
        EdgeBlends_.OnDiff(path, diff);
      }

      public void RegisterLinkedDisposable(IDisposable disposable)
      {
        _linkedDisposables.Add(disposable);
      }
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
    internal sealed class SingleArrangement : ISingleArrangement, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
    {
      public SingleArrangement() : this(new LoroMap())
      {
      }

      public SingleArrangement(LoroMap values)
      {
        _map = values;
        Screens_ = new(LoroMap, "screens__1", new EntityFactory());
        WhenChangeHappens = Observable.Merge(
          Screens_.WhenChangeHappens
        );
      }

      private LoroMap _map;


      private readonly CompositeDisposable _linkedDisposables = new();

      private MapCollection<IScreen> Screens_ { get; }

      public IObservable<Unit> WhenChangeHappens { get; }


      public IComplexCollection<IScreen> Screens => Screens_;

      public LoroMap LoroMap => _map;

      public void UpdateMap(LoroMap value)
      {
        _map = value;

        Screens_.UpdateMap(_map);
      }

      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        _map = value;

        Screens_.UpdateMapOnInternalMapUpdate(_map);
      }


      public void Dispose()
      {
        Screens_.Dispose();

        LoroMap.Dispose();
        _linkedDisposables.Dispose();
      }

      public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
      {
        Screens_.OnDiff(path, diff);
      }

      public void RegisterLinkedDisposable(IDisposable disposable)
      {
        _linkedDisposables.Add(disposable);
      }
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
    internal class ArrangementFactory : IUnionValueFactory<IArrangement>
    {
      public IArrangement? CreateInstance(LoroMap map)
      {
        // An unknown tag returns null rather than throwing, so a document written with a variant
        // this code does not know loads with no arrangement instead of failing.
        switch (map.Get("__tag").ToStringValue())
        {
          case "arrangement_single__3":
            return new IArrangement.ArrangementSingle(map);
          case "arrangement_combined__4":
            return new IArrangement.ArrangementCombined(map);
          case "arrangement_edge_blend__5":
            return new IArrangement.ArrangementEdgeBlend(map);
          default:
            return null;
        }

      }

      /// <summary>
      /// The key named here must be the same one read and written by CreateInstance and
      /// CreateDefault. If they differ, a freshly created default would not be recognised again.
      /// </summary>
      public string SelectionKey => "__tag";

      /// <summary>
      /// This writes the tag into the caller's map before wrapping it, so the default choice of
      /// Single is persisted, not just assumed in memory.
      /// </summary>
      public IArrangement CreateDefault(LoroMap map)
      {
        map.Insert("__tag", "arrangement_single__3".ToLoroValueLike());

        return new IArrangement.ArrangementSingle(map);
      }
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
    internal class RenderingEnabledOptionalFactory : IUnionValueFactory<IRenderingEnabledOptional>
    {
      /// <summary>
      /// Only one variant exists. Any other tag, or a missing one, yields null even though the
      /// return type is not marked nullable.
      /// </summary>
      public IRenderingEnabledOptional CreateInstance(LoroMap map)
      {
        switch (map.Get("__tag").ToStringValue())
        {
          case "rendering_enabled__9":
            return new IRenderingEnabledOptional.RenderingEnabled(map);
          default:
            return null;
        }

      }

      public string SelectionKey => "__tag";

      public IRenderingEnabledOptional CreateDefault(LoroMap map)
      {
        map.Insert("__tag", "rendering_enabled__9".ToLoroValueLike());

        return new IRenderingEnabledOptional.RenderingEnabled(map);
      }
    }
#endif
    public partial interface IArrangement : IEntity
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
      internal class ArrangementSingle : IArrangementSingle, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
      {
        private LoroMap _map;
        /// <summary>
        /// A fresh variant map carries its tag from the start, so it is identifiable as soon as it
        /// is inserted into a parent.
        /// </summary>
        private static LoroMap InitializeMap()
        {
          var res = new LoroMap();
          res.Insert("__tag", "arrangement_single__3".ToLoroValueLike());
          return res;
        }

        public ArrangementSingle() : this(InitializeMap()) { }
        public ArrangementSingle(LoroMap values)
        {
          _map = values;
          // The payload is stored under a key equal to the tag string, inside the same map that
          // holds "__tag".
          _ArrangementSingle_ = new("arrangement_single__3", LoroMap, new EntityFactory());
        }

        private ComplexObservableProperty<ISingleArrangement> _ArrangementSingle_ { get; }


        public IObservable<Unit> WhenChangeHappens => _ArrangementSingle_.WhenChangeHappens;
        public IObservable<ISingleArrangement> WhenValueChanges => _ArrangementSingle_.WhenValueChanges;

        public LoroMap LoroMap => _map;

        public ISingleArrangement Value => _ArrangementSingle_.Value;
        public void Set(ISingleArrangement value) => _ArrangementSingle_.Set(value);

        public void UpdateMap(LoroMap value)
        {
          _map = value;
          _ArrangementSingle_.UpdateMap(_map);

        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          _map = value;

          _ArrangementSingle_.UpdateMapOnInternalMapUpdate(_map);
        }

        public void Dispose()
        {
          _ArrangementSingle_.Dispose();
          LoroMap.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
          _ArrangementSingle_.OnDiff(path, diff);
        }

        /// <summary>
        /// Linked disposables are handed to the inner value rather than kept here, so they are
        /// released when that value is disposed. If Set has swapped in another value, they go with
        /// the value that held them at registration.
        /// </summary>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
          _ArrangementSingle_.Value.RegisterLinkedDisposable(disposable);
        }
      }
#endif


#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
      internal class ArrangementCombined : IArrangementCombined, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
      {
        private LoroMap _map;
        private static LoroMap InitializeMap()
        {
          var res = new LoroMap();
          res.Insert("__tag", "arrangement_combined__4".ToLoroValueLike());
          return res;
        }

        public ArrangementCombined() : this(InitializeMap()) { }
        public ArrangementCombined(LoroMap values)
        {
          _map = values;
          _ArrangementCombined_ = new("arrangement_combined__4", LoroMap, new EntityFactory());
        }

        private ComplexObservableProperty<ICombinedArrangement> _ArrangementCombined_ { get; }


        public IObservable<Unit> WhenChangeHappens => _ArrangementCombined_.WhenChangeHappens;
        public IObservable<ICombinedArrangement> WhenValueChanges => _ArrangementCombined_.WhenValueChanges;

        public LoroMap LoroMap => _map;

        public ICombinedArrangement Value => _ArrangementCombined_.Value;
        public void Set(ICombinedArrangement value) => _ArrangementCombined_.Set(value);

        public void UpdateMap(LoroMap value)
        {
          _map = value;
          _ArrangementCombined_.UpdateMap(_map);

        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          _map = value;

          _ArrangementCombined_.UpdateMapOnInternalMapUpdate(_map);
        }

        public void Dispose()
        {
          _ArrangementCombined_.Dispose();
          LoroMap.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
          _ArrangementCombined_.OnDiff(path, diff);
        }

        public void RegisterLinkedDisposable(IDisposable disposable)
        {
          _ArrangementCombined_.Value.RegisterLinkedDisposable(disposable);
        }
      }
#endif


#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
      internal class ArrangementEdgeBlend : IArrangementEdgeBlend, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
      {
        private LoroMap _map;
        private static LoroMap InitializeMap()
        {
          var res = new LoroMap();
          res.Insert("__tag", "arrangement_edge_blend__5".ToLoroValueLike());
          return res;
        }

        public ArrangementEdgeBlend() : this(InitializeMap()) { }
        public ArrangementEdgeBlend(LoroMap values)
        {
          _map = values;
          _ArrangementEdgeBlend_ = new("arrangement_edge_blend__5", LoroMap, new EntityFactory());
        }

        private ComplexObservableProperty<IEdgeBlendArrangement> _ArrangementEdgeBlend_ { get; }


        public IObservable<Unit> WhenChangeHappens => _ArrangementEdgeBlend_.WhenChangeHappens;
        public IObservable<IEdgeBlendArrangement> WhenValueChanges => _ArrangementEdgeBlend_.WhenValueChanges;

        public LoroMap LoroMap => _map;

        public IEdgeBlendArrangement Value => _ArrangementEdgeBlend_.Value;
        public void Set(IEdgeBlendArrangement value) => _ArrangementEdgeBlend_.Set(value);

        public void UpdateMap(LoroMap value)
        {
          _map = value;
          _ArrangementEdgeBlend_.UpdateMap(_map);

        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          _map = value;

          _ArrangementEdgeBlend_.UpdateMapOnInternalMapUpdate(_map);
        }

        public void Dispose()
        {
          _ArrangementEdgeBlend_.Dispose();
          LoroMap.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
          _ArrangementEdgeBlend_.OnDiff(path, diff);
        }

        public void RegisterLinkedDisposable(IDisposable disposable)
        {
          _ArrangementEdgeBlend_.Value.RegisterLinkedDisposable(disposable);
        }
      }
#endif
    }
    public partial interface IRenderingEnabledOptional : IEntity
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProPresenterScreen.cs
      internal class RenderingEnabled : IRenderingEnabled, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
      {
        private LoroMap _map;
        private static LoroMap InitializeMap()
        {
          var res = new LoroMap();
          res.Insert("__tag", "rendering_enabled__9".ToLoroValueLike());
          return res;
        }

        public RenderingEnabled() : this(InitializeMap()) { }
        public RenderingEnabled(LoroMap values)
        {
          _map = values;
          // Unlike the arrangement variants, the payload here is a plain boolean, so linked
          // disposables are kept locally.
          _RenderingEnabled_ = new("rendering_enabled__9", LoroMap);
        }

        private BoolObservableProperty _RenderingEnabled_ { get; }


        public IObservable<Unit> WhenChangeHappens => _RenderingEnabled_.WhenChangeHappens;
        public IObservable<bool> WhenValueChanges => _RenderingEnabled_.WhenValueChanges;

        public LoroMap LoroMap => _map;

        public bool Value => _RenderingEnabled_.Value;
        public void Set(bool value) => _RenderingEnabled_.Set(value);

        public void UpdateMap(LoroMap value)
        {
          _map = value;
          _RenderingEnabled_.UpdateMap(_map);

        }

        private CompositeDisposable _linkedDisposables = new();

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          _map = value;

          _RenderingEnabled_.UpdateMapOnInternalMapUpdate(_map);
        }

        public void Dispose()
        {
          _RenderingEnabled_.Dispose();
          LoroMap.Dispose();
          _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
          _RenderingEnabled_.OnDiff(path, diff);
        }

        public void RegisterLinkedDisposable(IDisposable disposable)
        {
          _linkedDisposables.Add(disposable);
        }
      }
#endif
    }
    /// <summary>
    /// The collections hold screens and cues as nested entities, each with its own map, created
    /// through EntityFactory.
    /// </summary>
    public interface ICombinedArrangement : IEntity
    {
      IComplexCollection<IScreen> Screens { get; }
      IObservableProperty<uint> Rows { get; }
      IObservableProperty<uint> Columns { get; }
    }
    public interface IEdgeBlendArrangement : IEntity
    {
      IObservableProperty<uint> ScreenCount { get; }
      IComplexCollection<IScreen> Screens { get; }
      IComplexCollection<IEdgeBlend> EdgeBlends { get; }
    }
    public interface ISingleArrangement : IEntity
    {
      IComplexCollection<IScreen> Screens { get; }
    }
  }
}
