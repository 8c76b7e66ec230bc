/*
 * Keeps a presentation model and its stored entity document in step in both directions. Bind
 * builds one ObjectBinder and chains a pair for each aspect: an observable of model changes, an
 * observable of entity changes, a writer into the entity and a reader back into the model. Simple
 * values are copied in inline lambdas, and heavier parts go through the Write and Read helpers,
 * which share the entity factory taken from the provider. Cue, group and arrangement state is not
 * copied directly. Model changes to it become deferred Action<Touched> records that a
 * CueAndArrangementSync instance consumes, and that instance lives and is disposed with the
 * binder. The MultiTracks and Bible extensions add their bindings after all of the core ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Properties;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.DependencyInjection;
using Color = System.Windows.Media.Color;
using IActionBinderFactory = Pro.DO.Triggering.IActionBinderFactory;
using IPresentationEntity = Pro.Entity.IPresentation;

namespace ProPresenter.DO.Presentation;

public abstract partial class PresentationBase : NotifyPropertyChangedBase,
                                                 IPresentation,
                                                 ICloneable<IPresentation>,
                                                 ISizeableTarget,
                                                 INotifyPropertyChanged,
                                                 ICutPasteCollection<SlidesCopyData>,
                                                 ICutCollection<SlidesCopyData>
{
  private readonly CueGroupCollection _arrangementGroups;
  private readonly ArrangementCollection _arrangements;
  private IArrangement _activeArrangement;
  /// <summary>
  /// While this flag is true, changes to ActiveArrangement are filtered out before they reach the
  /// cue and arrangement sync, so they are not reported as a selection touch.
  /// </summary>
  private bool _isDroppingDeletedArrangementSelection;
  private string _activeArrangementName;
  private TransitionParameters _selectedTransition;
  private DateTime? _lastUsed;
  private DateTime _lastModifiedDate;
  private bool _useBackgroundColor;
  private Timeline _timeline;
  private OutputDestination _destination;
  private RelativePath _sourceFile;
  private bool _slideShowEnabled;
  private Chords.Key _baseKey;
  private Chords.Key _targetKey;
  private IOneShotTimer _timer;
  private Vector2<double> _size;
  private Vector2<double> _notifiedSize;

  public abstract IPresentation Clone();

  /// <summary>
  /// Only builds and returns the binder. Nothing in this method copies values either way. The
  /// entityFactory is captured by the writer lambdas, so each later write uses the factory from
  /// this call.
  /// </summary>
  public virtual ObjectBinder<PresentationBase, IPresentationEntity> Bind(IUiScheduler scheduler,
                                                                           IProPresenterDOFactoryProvider factoryProvider,
                                                                           IActionBinderFactory actionBinderFactory,
                                                                           IPresentationEntity entityDoc)
  {
    var entityFactory = factoryProvider.EntityFactory;
    var binder = new ObjectBinder<PresentationBase, IPresentationEntity>(this, entityDoc);

    // The ID maps to the entity's Uuid in both directions.
    binder.Bind<PropertyChangedEventArgs, Guid>(l => l.WhenPropertyChanges(nameof(ID)),
                                                r => r.Uuid.WhenValueChanges,
                                                (l, r) => r.Uuid.Set(l.ID),
                                                (r, l) => l.ID = r.Uuid.Value)
          .Bind<PropertyChangedEventArgs, string>(l => l.WhenPropertyChanges(nameof(Name)),
                                                  null,
                                                  (l, r) => r.Name.Set(l.Name),
                                                  (r, l) => { })
          .Bind<PropertyChangedEventArgs, string>(l => l.WhenPropertyChanges(nameof(Notes)),
                                                  r => r.Notes.WhenValueChanges,
                                                  (l, r) => r.Notes.Set(l.Notes),
                                                  (r, l) => l.Notes = r.Notes.Value)
          .Bind<PropertyChangedEventArgs, IBackground>(l => Observable.Merge(l.WhenPropertyChanges(nameof(BackgroundColor)),
                                                                             l.WhenPropertyChanges(nameof(UseBackgroundColor))),
                                                       r => r.Background.WhenAnyValueChanges,
                                                       (l, r) => WriteBackground(l, r, entityFactory),
                                                       (r, l) =>
                                                       {
                                                         // The reader sets the backing fields through
                                                         // SetValue and calls the change handlers with false,
                                                         // rather than going through the public setters.
                                                         IBackground background = ((IObservableProperty<IBackground>)r.Background).Value;
                                                         if (background != null)
                                                         {
                                                           l.SetValue(nameof(UseBackgroundColor),
                                                                      ref l._useBackgroundColor,
                                                                      background.IsEnabled.Value,
                                                                      (o, n) => l.OnUseBackgroundColorChanged(o, n, false));
                                                           // Only a colour fill supplies a colour; any other
                                                           // fill kind, or no fill, gives Transparent. For
                                                           // example, a non-colour fill with IsEnabled true
                                                           // gives UseBackgroundColor true and BackgroundColor
                                                           // Transparent.
                                                           Color color =
                                                             ((IObservableProperty<IBackground.Types.IFill>)background.Fill).Value is IBackground.Types.IFill.IColor fill
                                                               ? ColorExtensions.ToColor(((IObservableProperty<Pro.Entity.Color>)fill).Value)
                                                               : Colors.Transparent;
                                                           l.SetValue(nameof(BackgroundColor),
                                                                      ref l._backgroundColor,
                                                                      color,
                                                                      (o, n) => l.OnBackgroundColorChanged(o, n, false));
                                                           return;
                                                         }

                                                         // A document with no background is read as a
                                                         // disabled, transparent background.
                                                         l.SetValue(nameof(UseBackgroundColor),
                                                                    ref l._useBackgroundColor,
                                                                    false,
                                                                    (o, n) => l.OnUseBackgroundColorChanged(o, n, false));
                                                         l.SetValue(nameof(BackgroundColor),
                                                                    ref l._backgroundColor,
                                                                    Colors.Transparent,
                                                                    (o, n) => l.OnBackgroundColorChanged(o, n, false));
                                                       })
          .Bind<PropertyChangedEventArgs, Unit>(l => l.WhenPropertyChanges(nameof(RALVAVIAInfo)),
                                                r => ((IObservableProperty<IPresentationEntity.Types.IRalvavia>)r.Ralvavia).WhenValueChanges.ToUnit(),
                                                (l, r) => WriteRalvavia(l, r, entityFactory),
                                                (r, l) =>
                                                {
                                                  IPresentationEntity.Types.IRalvavia ralvavia = ((IObservableProperty<IPresentationEntity.Types.IRalvavia>)r.Ralvavia).Value;
                                                  // A null RALVAVIA entity leaves the model's
                                                  // RALVAVIAInfo as it is.
                                                  if (ralvavia == null)
                                                    return;
                                                  // The RALVAVIA data gets its own child binder, which is
                                                  // first filled from the document. It is registered
                                                  // on the RALVAVIA entity, so it is disposed with that
                                                  // entity.
                                                  ObjectBinder<RALVAVIAData, IPresentationEntity.Types.IRalvavia> ralvaviaBinder = RALVAVIAData.CreateBinder(l.RALVAVIAInfo, ralvavia);
                                                  ralvaviaBinder.InitializeLeftFromRight();
                                                  ((IEntity)ralvavia).RegisterLinkedDisposable(ralvaviaBinder);
                                                })
          .Bind<PropertyChangedEventArgs, Unit>(l => l.WhenPropertyChanges(nameof(PresentationTimeline)),
                                                r => ((IObservableProperty<IPresentationEntity.Types.ITimeline>)r.Timeline).WhenValueChanges.ToUnit(),
                                                (l, r) => WriteTimeline(l, r, entityFactory),
                                                (r, l) => ReadTimeline(r, l, scheduler, factoryProvider, actionBinderFactory))
          .Bind<PropertyChangedEventArgs, ITransition>(l => l.WhenPropertyChanges(nameof(SelectedTransition)),
                                                       r => r.Transition.WhenAnyValueChanges,
                                                       (l, r) => WriteTransition(l, r, entityFactory),
                                                       (r, l) => ReadTransition(r, l, factoryProvider))
          .Bind<PropertyChangedEventArgs, Pro.Entity.IAction.Types.ContentDestination>(l => l.WhenPropertyChanges(nameof(Destination)),
                                                                                       r => r.ContentDestination.WhenValueChanges,
                                                                                       (l, r) => r.ContentDestination.Set(OutputDestinationExtensions.ToContentDestination(l.Destination)),
                                                                                       (r, l) => l.Destination = OutputDestinationExtensions.ToOutputDestination(r.ContentDestination.Value))
          .Bind<PropertyChangedEventArgs, Unit>(l => Observable.Merge(l.WhenPropertyChanges(nameof(BaseKey)),
                                                                      l.WhenPropertyChanges(nameof(TargetKey))),
                                                r => ((IObservableProperty<IPresentationEntity.Types.IMusic>)r.Music).WhenValueChanges.ToUnit(),
                                                (l, change, r) => WriteMusic(l, change, r, entityFactory),
                                                (r, l) => ReadMusic(r, l))
          .Bind<Unit, IPresentationEntity.Types.ISlideShow>(l => Observable.Merge(l.WhenPropertyChanges(nameof(SlideShowEnabled)).ToUnit(),
                                                                                  l.WhenPropertyChanges(nameof(SlideShowDuration)).ToUnit()),
                                                            r => ((IObservableProperty<IPresentationEntity.Types.ISlideShow>)r.SlideShow).WhenValueChanges,
                                                            (l, r) => WriteSlideShow(l, r, entityFactory),
                                                            (r, l) =>
                                                            {
                                                              // Only the duration variant counts as enabled. In
                                                              // that case the duration is copied before
                                                              // SlideShowEnabled is set. Any other value,
                                                              // including null, disables the slide show and keeps
                                                              // the last SlideShowDuration.
                                                              if (((IObservableProperty<IPresentationEntity.Types.ISlideShow>)r.SlideShow).Value
                                                                  is IPresentationEntity.Types.ISlideShow.ISlideShowDuration duration)
                                                              {
                                                                l.SlideShowDuration = ((IObservableProperty<double>)duration).Value;
                                                                l.SlideShowEnabled = true;
                                                                return;
                                                              }

                                                              l.SlideShowEnabled = false;
                                                            });

    // These bindings are appended to the same binder after the core pairs, so they share its
    // lifetime.
    BindCuesAndGroups(binder, scheduler, factoryProvider, actionBinderFactory);
    MultiTracksPresentationExtension.AppendBinding(binder, entityFactory);
    BiblePresentationExtension.AppendBinding(binder, entityFactory, factoryProvider, TransitionDescriptions);
    return binder;
  }

  /// <summary>
  /// A single sync object serves the whole binder. Registering it as a child disposable ties its
  /// disposal to the binder.
  /// </summary>
  private static void BindCuesAndGroups(ObjectBinder<PresentationBase, IPresentationEntity> binder,
                                        IUiScheduler scheduler,
                                        IProPresenterDOFactoryProvider factoryProvider,
                                        IActionBinderFactory actionBinderFactory)
  {
    var sync = new CueAndArrangementSync(scheduler, factoryProvider, actionBinderFactory);
    binder.RegisterChildDisposable(() => sync);

    // The model side merges six sources, each mapped to an Action<Touched>. They are group
    // collection changes, cue changes inside groups, arrangement list changes, group list changes
    // inside an arrangement (skipped while that arrangement's IsTakingInDocument is set),
    // selection changes and OperationEnded whenever the undo stack's IsReplaying changes. The
    // entity side merges four sources into Unit. Throttle with a zero delay on the UI scheduler
    // collapses a burst raised in one pass into a single read, and ObserveOn keeps the reads on
    // that scheduler.
    binder.Bind<Action<Touched>, Unit>(
      l => Observable.Merge(
        CollectionChanges(l.ArrangementGroups).Select(change => Touch(change)),
        Observable.FromEvent<NotifyCollectionChangedEventArgs>(h => l.ArrangementGroups.CuesChanged += h,
                                                               h => l.ArrangementGroups.CuesChanged -= h)
                  .Select(change => Touch(change)),
        CollectionChanges(l.Arrangements).Select(change => Touch(change)),
        Observable.FromEvent<Action<Arrangement, NotifyCollectionChangedEventArgs>, (Arrangement Arrangement, NotifyCollectionChangedEventArgs Change)>(
                    h => (arrangement, change) => h((arrangement, change)),
                    h => l.Arrangements.GroupsChanged += h,
                    h => l.Arrangements.GroupsChanged -= h)
                  .Where(changed => !changed.Arrangement.IsTakingInDocument)
                  .Select(changed => TouchGroups(changed.Arrangement, changed.Change)),
        l.WhenPropertyChanges(nameof(ActiveArrangement))
         .Where(_ => !l._isDroppingDeletedArrangementSelection)
         .Select(_ => TouchSelection),
        l.UndoStack.WhenPropertyChanges("IsReplaying").Select(_ => OperationEnded)),
      r => Observable.Merge(r.Cues.WhenCollectionChanges.ToUnit(),
                            ((Pro.Entity.Collections.ICollection<IPresentationEntity.Types.IArrangement>)r.Arrangements).WhenCollectionChanges.ToUnit(),
                            r.CueGroupPlacements.WhenAnyValueChanges,
                            r.SelectedArrangement.WhenValueChanges.ToUnit())
                     .Throttle(TimeSpan.Zero, scheduler.Scheduler)
                     .ObserveOn(scheduler.Scheduler),
      (l, touch, r) => sync.OnModelChanged(l, touch, r),
      (r, l) => sync.Apply(r, l));
  }

  /// <summary>
  /// True while the undo stack is either recording or replaying.
  /// </summary>
  private static bool IsInOperation(PresentationBase model) =>
    model.UndoStack.IsRecording || model.UndoStack.IsReplaying;

  /// <summary>
  /// The affected IDs are taken from the event when it fires, and the returned closure merges them
  /// into a Touched accumulator later. A Move records the new items as moved and nothing as added
  /// or removed. A Reset usually carries no items, so in practice it only sets IsReset. Items that
  /// are not CueGroup are skipped by OfType.
  /// </summary>
  private static Action<Touched> TouchGroups(Arrangement arrangement, NotifyCollectionChangedEventArgs change)
  {
    bool isReset = change.Action == NotifyCollectionChangedAction.Reset;
    bool isMove = change.Action == NotifyCollectionChangedAction.Move;

    List<Guid> removed = isMove
                           ? new List<Guid>()
                           : change.OldItems?.OfType<CueGroup>().Select(group => group.ID).ToList() ?? new List<Guid>();
    List<CueGroup> added = isMove
                             ? new List<CueGroup>()
                             : change.NewItems?.OfType<CueGroup>().ToList() ?? new List<CueGroup>();
    List<Guid> moved = isMove
                         ? change.NewItems?.OfType<CueGroup>().Select(group => group.ID).ToList() ?? new List<Guid>()
                         : new List<Guid>();

    return touched =>
    {
      // The first touch for an arrangement creates its TouchedGroups entry, keyed by the
      // arrangement's ID.
      if (!touched.ArrangementGroups.TryGetValue(arrangement.ID, out TouchedGroups? groups))
        touched.ArrangementGroups[arrangement.ID] = groups = new TouchedGroups();

      // Net keeps a running count for each group: a removal subtracts 1 and an addition adds 1.
      // For example, a group removed and then re-added in one batch ends at -1 + 1 = 0, yet it
      // still appears in both Removed and Added.
      groups.Removed.UnionWith(removed);
      foreach (Guid id in removed)
        groups.Net[id] = groups.Net.GetValueOrDefault(id) - 1;
      foreach (CueGroup group in added)
        groups.Net[group.ID] = groups.Net.GetValueOrDefault(group.ID) + 1;
      groups.Added.UnionWith(added);
      groups.Moved.UnionWith(moved);
      // IsReset is sticky: once any change in the batch was a Reset, it stays true for that
      // arrangement.
      groups.IsReset |= isReset;
    };
  }
}
