/*
 * Keeps a presentation's timeline: an ordered list of TimelineItemInfo entries (slide or action
 * items, each with a trigger time and name) plus duration, loop and timecode settings. Local edits
 * through the setters and the AddItem/RemoveItems methods commit undo steps on the presentation's
 * UndoStack and raise DataModified. Bind keeps the settings and the list in two-way sync with an
 * entity ITimeline, and it can swap in a rebuilt item when its entity cue changes. Serialize and
 * Deserialize convert to and from the protobuf Timeline. They write both CuesV2 and legacy Cues,
 * and they read CuesV2 first.
 */
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.Actions;
using Pro.DO.Application;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Common.Logging;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using IAction = Pro.DO.Triggering.IAction;
using ITimeline = Pro.Entity.IPresentation.Types.ITimeline;
using Slide = Pro.SerializationInterop.RVProtoData.Presentation.Types.Timeline.Types.Cue;

namespace ProPresenter.DO.Presentation;

public partial class Timeline(PresentationBase presentation, IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions) : ImmutableObservableCollection<TimelineItemInfo>(new ConcurrentObservableCollection<TimelineItemInfo>()),
    IActionRepository
{
   /// <summary>
   /// Copies the other timeline's services and its four settings but none of its items. Assigning
   /// the backing fields directly means no undo step is committed and DataModified is not raised.
   /// </summary>
   public Timeline(Timeline other, PresentationBase presentation) : this(presentation, other._app, other._mediaFactory, other._transitionDescriptions)
   {
      _duration = other.Duration;
      _isSetToLoop = other.IsSetToLoop;
      _isTimecodeEnabled = other.IsTimecodeEnabled;
      _timecodeOffset = other.TimecodeOffset;
   }

   /// <summary>
   /// Two-way binder: for each setting it takes a local change stream, an entity change stream, a
   /// local-to-entity writer and an entity-to-local writer. The item list is synced through a keyed
   /// list binding, and the binder disposes that binding as a child.
   /// </summary>
   public ObjectBinder<Timeline, ITimeline> Bind(
      IUiScheduler scheduler,
      IEntityFactory entityFactory,
      IActionBinderFactory actionBinderFactory,
      ITimeline right)

   {
      // Both sides are matched by a Guid. An entity cue seen for the first time gets a new Guid
      // held weakly against it. An entity created from a local item is registered with that item's
      // ID, so both sides share one key.
      var keys = new ConditionalWeakTable<ITimeline.Types.ICue, StrongBox<Guid>>();
      var cues = new KeyedListBinding<TimelineItemInfo, ITimeline.Types.ICue>(
         KeyOf, cue => keys.GetValue(cue, _ => new StrongBox<Guid>(Guid.NewGuid())).Value,
         (item, cue, initialize) => BindItem(this, actionBinderFactory, cue, item, initialize),
         item =>
         {
            // The key is registered before the cue is returned, so later lookups for this cue find
            // the item's ID instead of creating a new Guid.
            var cue = CreateTimelineItemEntity(entityFactory, item);
            keys.Add(cue, new StrongBox<Guid>(KeyOf(item)));
            return cue;
         },
         cue => CreateTimelineItem(this, actionBinderFactory, cue, keys.GetValue(cue, _ => new StrongBox<Guid>(Guid.NewGuid())).Value),
         InsertBoundItem, Collection.Move, RemoveItem);

      var binder = new ObjectBinder<Timeline, ITimeline>(this, right);
      binder.Bind(
                l => l.WhenPropertyChanges(nameof(Duration)),
                r => r.Duration.WhenValueChanges,
                (l, r) => r.Duration.Set(l.Duration.TotalSeconds),
                (r, l) =>
                {
                   // Non-positive entity durations fall back to 300 seconds, the same as in the
                   // public setter. For example, an entity value of 0 is stored locally as 300s.
                   var duration = TimeSlice.FromSeconds(r.Duration.Value);
                   if (duration <= TimeSlice.Zero)
                   {
                      duration = TimeSlice.FromSeconds(300);
                   }

                   // Passing false means an entity-driven change raises DataModified but commits
                   // no undo step.
                   l.SetValue(nameof(Duration), ref l._duration, duration, (o, n) => l.OnDurationChanged(o, n, false));
                })
             .Bind(
                l => l.WhenPropertyChanges(nameof(IsSetToLoop)),
                r => r.Loop.WhenValueChanges,
                (l, r) => r.Loop.Set(l.IsSetToLoop),
                (r, l) => l.SetValue(nameof(IsSetToLoop), ref l._isSetToLoop, r.Loop.Value, (o, n) => l.OnIsSetToLoopChanged(o, n, false)))
             .Bind(
                l => l.WhenPropertyChanges(nameof(IsTimecodeEnabled)),
                r => r.TimecodeEnable.WhenValueChanges,
                (l, r) => r.TimecodeEnable.Set(l.IsTimecodeEnabled),
                (r, l) => l.IsTimecodeEnabled = r.TimecodeEnable.Value)
             .Bind(
                l => l.WhenPropertyChanges(nameof(TimecodeOffset)),
                r => r.TimecodeOffset.WhenValueChanges,
                (l, r) => r.TimecodeOffset.Set(l.TimecodeOffset.TotalSeconds),
                (r, l) => l.TimecodeOffset = TimeSlice.FromSeconds(r.TimecodeOffset.Value))
             .Bind(
                l => l.Collection.WhenCollectionChangeArgs(),
                r => r.CuesV2.WhenCollectionChanges,
                (l, change, r) => cues.Write(l.Collection, change, r.CuesV2),
                (r, l) => cues.Apply(r.CuesV2, l.Collection), (IScheduler?)null, scheduler.Scheduler, "", true)
             .RegisterChildDisposable(() => cues);
      return binder;
   }

   /// <summary>
   /// Items are keyed by their own ID, which matches the keys registered for entities created from
   /// them.
   /// </summary>
   private static Guid KeyOf(ITimeTriggerable item) => item.ID;

   /// <summary>
   /// Binds one item to its entity cue. The SerialDisposable slot holds the current RebuiltItem.
   /// Rebuild makes a replacement from the entity under the same key, and Commit swaps it in.
   /// Disposing the returned slot disposes whichever RebuiltItem is current.
   /// </summary>
   private static IDisposable BindItem(
      Timeline timeline,
      IActionBinderFactory actionBinderFactory,
      ITimeline.Types.ICue entity,
      TimelineItemInfo item,
      Action<IReadOnlyObjectBinder> initialize)
   {
      var slot = new SerialDisposable();

      // Rebuild keeps the outdated item's key so the keyed binding still matches the entity. It
      // returns null when the entity can no longer produce an item.
      RebuiltItem Rebuild(TimelineItemInfo outdated)
      {
         var fresh = CreateTimelineItem(timeline, actionBinderFactory, entity, KeyOf(outdated));
         if (fresh is null)
         {
            return null!;
         }

         // The replacement starts unadopted, so disposing it before Commit detaches its item.
         // InitializeLeftFromRight then loads the entity's current values into it.
         var rebuilt = CreateRebuiltItem(timeline, actionBinderFactory, entity, fresh, Rebuild, Commit);
         rebuilt.IsAdopted = false;
         rebuilt.Binder.InitializeLeftFromRight();
         return rebuilt;
      }

      // If the outdated item has already left the collection, the rebuild is thrown away.
      void Commit(TimelineItemInfo outdated, RebuiltItem rebuilt)
      {
         if (!timeline.Collection.Contains(outdated))
         {
            rebuilt.Dispose();
            return;
         }

         rebuilt.IsAdopted = true;
         // Assigning to a SerialDisposable disposes the previous RebuiltItem, which is adopted, so
         // its item is not detached by that disposal.
         slot.Disposable = rebuilt;
         // If the slot is already disposed, the assignment has disposed the rebuild at once. Its
         // item never enters the collection, so it is detached here instead.
         if (slot.IsDisposed)
         {
            rebuilt.Item.Detach();
         }
         else
         {
            timeline.ReplaceBoundItem(outdated, rebuilt.Item);
         }
      }

      // The first item comes from the caller and keeps IsAdopted true, so disposing this wrapper
      // never detaches it.
      var current = CreateRebuiltItem(timeline, actionBinderFactory, entity, item, Rebuild, Commit);
      slot.Disposable = current;
      initialize(current.Binder);
      return slot;
   }

   /// <summary>
   /// Groups an item, its binder and the subscription that triggers rebuilds. Dispose stops
   /// rebuilds before the binder. It detaches the item only when the item was never adopted into
   /// the collection.
   /// </summary>
   private sealed record RebuiltItem(
      TimelineItemInfo Item,
      IReadOnlyObjectBinder Binder,
      IDisposable Rebuilds) : IDisposable
   {
      public bool IsAdopted { get; set; } = true;

      public void Dispose()
      {
         Rebuilds.Dispose();
         Binder.Dispose();
         if (!IsAdopted)
         {
            Item.Detach();
         }
      }
   }

   /// <summary>
   /// Non-positive values are replaced by 300 seconds; for example, setting -5s stores 300s. A
   /// change made here commits an undo step.
   /// </summary>
   public TimeSlice Duration
   {
      get => _duration;
      set
      {
         if (value <= TimeSlice.Zero)
         {
            value = TimeSlice.FromSeconds(300);
         }

         SetValue(nameof(Duration), ref _duration, value, (o, n) => OnDurationChanged(o, n, true));
      }
   }

   /// <summary>
   /// A change made through this setter commits an undo step, unlike a change coming from the
   /// binding.
   /// </summary>
   public bool IsSetToLoop
   {
      get => _isSetToLoop;
      set => SetValue(nameof(IsSetToLoop), ref _isSetToLoop, value, (o, n) => OnIsSetToLoopChanged(o, n, true));
   }


   /// <summary>
   /// The two timecode settings raise DataModified on change but commit no undo step.
   /// </summary>
   public bool IsTimecodeEnabled
   {
      get => _isTimecodeEnabled;
      set => SetValue(nameof(IsTimecodeEnabled), ref _isTimecodeEnabled, value, (_, _) => OnDataModified());
   }

   public TimeSlice TimecodeOffset
   {
      get => _timecodeOffset;
      set => SetValue(nameof(TimecodeOffset), ref _timecodeOffset, value, OnDataModified);
   }

   /// <summary>
   /// Raised after setting changes and list changes, and whenever an item in the list raises its
   /// own DataModified.
   /// </summary>
   public event Action<Timeline>? DataModified;

   public PresentationBase Presentation { get; } = presentation;

   /// <summary>
   /// Null when the presentation has none; the ?. calls below then skip undo work.
   /// </summary>
   public UndoStack? UndoStack => Presentation.UndoStack;

   /// <summary>
   /// Only entries typed Actions whose item implements IAction are yielded.
   /// </summary>
   public IEnumerable<IAction> Actions => Items.Where(i => i.Item.TimelineItemType is TimelineItemType.Actions).Select(i => i.Item as IAction).NonNull();

   /// <summary>
   /// Defaults to 300 seconds, the same value used as the fallback for non-positive durations.
   /// </summary>
   private TimeSlice _duration = TimeSlice.FromSeconds(300);
   private TimeSlice _timecodeOffset;
   private readonly IApp _app = app;
   private readonly IMediaFactory _mediaFactory = mediaFactory;
   private readonly ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;
   private bool _isSetToLoop;
   private bool _isTimecodeEnabled;

   /// <summary>
   /// Maps an entity cue to an item. A cue-id trigger gives an enabled SlideTimelineItem. An action
   /// trigger gives an action built by the factory. An absent trigger is logged and yields null,
   /// and any other trigger type throws. Callers must accept null for actions the factory cannot
   /// build or that are not timeline items.
   /// </summary>
   private static TimelineItemInfo CreateTimelineItem(Timeline   timeline, IActionBinderFactory actionBinderFactory, ITimeline.Types.ICue entity,
                                                      Guid       entryId)
   {
      var id = entity.TriggerInfo.Value as ITimeline.Types.ICue.Types.ITriggerInfo.ICueId;

      if (id is not null)
      {
         var slide = new SlideTimelineItem(id.Value, true, timeline.Presentation);
         return new TimelineItemInfo(entryId, slide, TimeSlice.FromSeconds(entity.TriggerTime.Value), entity.Name.Value, timeline);
      }

      if (entity.TriggerInfo.Value is ITimeline.Types.ICue.Types.ITriggerInfo.IAction action)
      {
         if (!actionBinderFactory.TryCreateAction(action.Value, out var actionInstance))
         {
            return null;
         }

         // The new action records its undo steps on this timeline's stack. Media actions have
         // their properties adjusted for timeline playback.
         actionInstance.UndoStack = timeline.UndoStack;

         if (actionInstance is MediaAction mediaAction)
         {
            mediaAction.UpdatePropertiesForTimeline();
         }

         // An action without its own name takes the cue's name.
         if (string.IsNullOrEmpty(actionInstance.Name))
         {
            actionInstance.Name = entity.Name.Value;
         }

         if (actionInstance is not ITimelineItem triggerAction)
         {
            Log.Error("Skipping timeline action {0} of type {1}: not a timeline item", action.Value.Uuid.Value, actionInstance.GetType().Name);
            return null;
         }

         return new TimelineItemInfo(entryId, triggerAction, TimeSlice.FromSeconds(entity.TriggerTime.Value), entity.Name.Value, timeline);
      }

      var trigger = entity.TriggerInfo.Value;
      if (trigger is not null)
      {
         throw new InvalidOperationException($"Unknown type {trigger.GetType()}");
      }

      Log.Error("Skipping timeline cue {0}: trigger is absent", entity.Name.Value);
      return null;
   }

   /// <summary>
   /// Creates an entity cue with only its trigger set. Slide entries get a cue id. Action-typed
   /// entries that implement IAction get an empty action entity. Other entries get no trigger.
   /// Name, time and action content are not set here.
   /// </summary>
   private static ITimeline.Types.ICue CreateTimelineItemEntity(IEntityFactory entityFactory, TimelineItemInfo l)
   {
      var cue = entityFactory.Create<ITimeline.Types.ICue>();

      switch (l.Item.TimelineItemType)
      {
         case TimelineItemType.Slide:
         {
            var id = entityFactory.Create<ITimeline.Types.ICue.Types.ITriggerInfo.ICueId>();
            id.Set(l.Item.ID);
            cue.TriggerInfo.Set(id);
            break;
         }
         case TimelineItemType.Actions:
         case TimelineItemType.MediaComposition:
         case TimelineItemType.VisualMedia:
         {
            if (l.Item is IAction)
            {
               var actionTrigger = entityFactory.Create<ITimeline.Types.ICue.Types.ITriggerInfo.IAction>();
               actionTrigger.Set(entityFactory.Create<Pro.Entity.IAction>());
               cue.TriggerInfo.Set(actionTrigger);
            }

            break;
         }
      }

      return cue;
   }

   /// <summary>
   /// Each item becomes a cue with its trigger time and name, and a null name is written as empty.
   /// CuesV2 gets every item, while legacy Cues gets only slides and visual media. An action-typed
   /// item that is not an IAction is written with no trigger.
   /// </summary>
   public Pro.SerializationInterop.RVProtoData.Presentation.Types.Timeline Serialize()
   {
      var timeline = new Pro.SerializationInterop.RVProtoData.Presentation.Types.Timeline
      {
         Duration = Duration.TotalSeconds,
         Loop = IsSetToLoop,
         TimecodeEnable = IsTimecodeEnabled,
         TimecodeOffset = TimecodeOffset.TotalSeconds
      };

      foreach (var item in Items)
      {
         var slide = new Slide
         {
            TriggerTime = item.SlideTime.TotalSeconds,
            Name = item.Name ?? string.Empty
         };

         switch (item.Item.TimelineItemType)
         {
            case TimelineItemType.Slide:
               slide.CueId = item.Item.ID.ToUUID();
               break;
            case TimelineItemType.Actions:
            case TimelineItemType.MediaComposition:
            case TimelineItemType.VisualMedia:
               if (item.Item is IAction action)
               {
                  slide.Action = action.Serialize();
               }

               break;
         }

         timeline.CuesV2.Add(slide);

         if (item.Item.TimelineItemType.IsAnyOf(TimelineItemType.Slide, TimelineItemType.VisualMedia))
         {
//Save off as legacy slide cue
            timeline.Cues.Add(slide);
         }
      }

      // Only the first MediaAction marked as audio is written to the legacy AudioAction field; it
      // is null when there is none.
      var audioAction = Items.Select(i => i.Item).OfType<MediaAction>().FirstOrDefault(m => m.IsAudioMedia);
      timeline.AudioAction = audioAction?.Serialize();

      return timeline;
   }

   /// <summary>
   /// Null data leaves the timeline unchanged. The ignore scope keeps the setting changes and item
   /// adds below from being recorded for undo.
   /// </summary>
   public void Deserialize(Pro.SerializationInterop.RVProtoData.Presentation.Types.Timeline data, ApplicationData applicationData)
   {
      if (data is null)
      {
         return;
      }

      using var contextScope = UndoStack?.StartIgnoreContext();

      // A stored duration of 0 keeps the current duration.
      Duration = data.Duration is 0 ? Duration : TimeSlice.FromSeconds(data.Duration);
      IsSetToLoop = data.Loop;
      IsTimecodeEnabled = data.TimecodeEnable;
      TimecodeOffset = TimeSlice.FromSeconds(data.TimecodeOffset);

      Items.Clear();



      var cues = Array.Empty<Slide>() as IEnumerable<Slide>;

      // CuesV2 wins when it has entries, and in that case AudioAction is not read. Otherwise the
      // legacy Cues are used, and the legacy AudioAction, if present, is added first at time zero.
      if (!data.CuesV2.Empty())
      {
         cues = data.CuesV2;
      }
      else if (!data.Cues.Empty() || data.AudioAction is not null)
      {
         cues = data.Cues;
         if (data.AudioAction is not null)
         {
            var mediaAction = MediaAction.ConstructMediaAction(data.AudioAction, _app, _mediaFactory, _transitionDescriptions);
            mediaAction.Deserialize(data.AudioAction, applicationData);

            mediaAction.UpdatePropertiesForTimeline();

            AddItem((ITimelineItem)mediaAction, TimeSlice.Zero, mediaAction.Name);
         }
      }

      if (cues is not null && cues.Any())
      {
         // Enumerated lazily, so each lookup below scans the arrangement groups again.
         var allSlides = Presentation.ArrangementGroups.SelectMany(g => g.Cues);

         foreach (var cue in cues)
         {
            switch (cue.TriggerInfoCase)
            {
               // A found cue of type Slide is added. An unknown cue id becomes a reconstructed
               // slide entry that skips the existence check. A found cue of any other type is
               // skipped.
               case Slide.TriggerInfoOneofCase.CueId:
                  var cueId = cue.CueId.ToGuid();
                  var slideCue = allSlides.FirstOrDefault(s => s.ID == cueId);
                  if (slideCue is not null && slideCue.Type == CueType.Slide)
                  {
                     AddItem(slideCue, TimeSlice.FromSeconds(cue.TriggerTime), cue.Name);
                  }
                  else if (slideCue is null)
                  {
                     AddReconstructedSlide(cueId, TimeSlice.FromSeconds(cue.TriggerTime), cue.Name, true);
                  }

                  break;
               // Legacy actions are deserialized with presentation application data, not the
               // applicationData argument. Only actions that are timeline items are added.
               case Slide.TriggerInfoOneofCase.Action:
                  if (cue.Action is not null)
                  {
                     var action = ActionFactory.ConstructAction(cue.Action.Type.ToActionType(), cue.Action);

                     if (UndoStack is not null)
                     {
                        action.UndoStack = UndoStack;
                     }

                     action.Deserialize(cue.Action, new ApplicationData(ApplicationType.Presentation));

                     if (action is MediaAction mediaAction)
                     {
                        mediaAction.UpdatePropertiesForTimeline();
                     }

                     if (string.IsNullOrEmpty(action.Name))
                     {
                        //Set the name for legacy actions
                        action.Name = cue.Name;
                     }

                     if (action is ITimelineItem mediaAction2)
                     {
                        AddItem(mediaAction2, TimeSlice.FromSeconds(cue.TriggerTime), cue.Name);
                     }
                  }

                  break;
            }
         }
      }
   }

   /// <summary>
   /// Appends an entry and subscribes to its changes, with no undo step; undo and redo callbacks
   /// also go through here. Because of the slide check above, re-adding a slide whose cue has since
   /// been deleted drops it.
   /// </summary>
   public void AddItem(TimelineItemInfo item)
   {
//Only add slides that exist in the presentation
      if (item.Item.TimelineItemType is TimelineItemType.Slide)
      {
         var allSlides = Presentation.ArrangementGroups.SelectMany(g => g.Cues);
         if (!allSlides.Any(c => c.ID == item.Item.ID))
         {
            return;
         }
      }

      item.DataModified += OnDataModified;

      OnInsert(item);
   }


   /// <summary>
   /// Wraps the slide's ID in an enabled SlideTimelineItem.
   /// </summary>
   public TimelineItemInfo AddItem(SlideCue slide, TimeSlice slideTime, string name)
   {
      return AddItem(new SlideTimelineItem(slide.ID, true, Presentation), slideTime, name);
   }


   /// <summary>
   /// Commits an undo step whose undo removes this exact info and whose redo re-adds it, then adds
   /// it. A null name is stored as empty.
   /// </summary>
   public TimelineItemInfo AddItem(ITimelineItem item, TimeSlice slideTime, string? name)
   {
      var itemInfo = new TimelineItemInfo(item, slideTime, name ?? string.Empty, this);

      UndoStack.Commit(UndoActionTypes.TimelineAddItem.ToAction(), new CallbackStep(() => RemoveItem(itemInfo), () => AddItem(itemInfo), itemInfo));

      AddItem(itemInfo);
      return itemInfo;
   }

   /// <summary>
   /// Used by the binding and by reconstruction. It has no slide check and commits no undo step,
   /// and it inserts at the given position.
   /// </summary>
   private void InsertBoundItem(TimelineItemInfo item, int index)
   {
      item.DataModified += OnDataModified;
      OnInsert(item, index);
   }

   /// <summary>
   /// Undo steps that point at the outdated item are removed because that object leaves the list.
   /// The new item is subscribed, put at the same index and the old one unsubscribed, then
   /// DataModified is raised once. The outdated item must be in the collection, which Commit
   /// checks.
   /// </summary>
   private void ReplaceBoundItem(TimelineItemInfo outdated, TimelineItemInfo item)
   {
      UndoStack?.RemoveStepsReferencing(outdated);
      item.DataModified += OnDataModified;
      var index = Collection.IndexOf(outdated);
      Collection[index] = item;
      outdated.DataModified -= OnDataModified;
      OnDataModified();
   }

   /// <summary>
   /// Appends a slide entry whose id may match no cue in the presentation, without the check or
   /// undo step that AddItem applies.
   /// </summary>
   internal TimelineItemInfo AddReconstructedSlide(Guid slideId, TimeSlice slideTime, string name, bool isEnabled)
   {
      var itemInfo = new TimelineItemInfo(new SlideTimelineItem(slideId, isEnabled, Presentation), slideTime, name ?? string.Empty, this);
      InsertBoundItem(itemInfo, Collection.Count);
      return itemInfo;
   }


   /// <summary>
   /// Re-adds through the checked overload without committing undo steps; used by undo callbacks.
   /// </summary>
   private void AddItems(IEnumerable<TimelineItemInfo> items)
   {
      items.ForEach(AddItem);
   }

   /// <summary>
   /// Places the items at consecutive positions: starting at index 2, three items go to 2, 3 and 4.
   /// There is no slide check and no undo step.
   /// </summary>
   public void InsertItems(IEnumerable<TimelineItemInfo> items, int index)
   {
      items.ForEach(i => OnInsert(i, index++));
   }

   private void OnInsert(TimelineItemInfo item, int index = -1)
   {
      // -1 means append at the end. Each insert raises DataModified.
      index = (index == -1) ? Collection.Count : index;

      Collection.Insert(index, item);

      OnDataModified();
   }

   private void RemoveItem(TimelineItemInfo item)
   {
      // An item that is not present is ignored, so repeated undo or redo removals do nothing
      // extra.
      if (!Collection.Contains(item))
      {
         return;
      }

      item.DataModified -= OnDataModified;
      Collection.Remove(item);

      OnDataModified();
   }

   public void RemoveItems(IEnumerable<TimelineItemInfo> items)
   {
      // Copied to an array so the undo step holds a fixed set. Undo re-adds through AddItem, which
      // appends at the end rather than at the original positions.
      var itemsToDelete = items.ToArray();

      UndoStack.Commit(UndoActionTypes.TimelineRemoteItem.ToAction(), new CallbackStep(() => itemsToDelete.ForEach(AddItem), () => itemsToDelete.ForEach(RemoveItem), itemsToDelete));

      items.ForEach(RemoveItem);
   }

   /// <summary>
   /// Matches entries whose item is in the given set. When the stack is recording, a step is
   /// committed here, and the delegated overload commits its own step as well.
   /// </summary>
   public void RemoveItems(IEnumerable<ITimelineItem> slides)
   {
      var toRemove = Items.Where(i => slides.Contains(i.Item)).ToArray();

      if (UndoStack?.IsRecording ?? false)
      {
         UndoStack.Commit(new CallbackStep(() => AddItems(toRemove), () => RemoveItems(toRemove), toRemove));
      }

      RemoveItems(toRemove);
   }

   public void RemoveItems(IEnumerable<SlideCue> slides)
   {
      // Matches by slide ID through a hash set, and only slide entries are considered.
      var ids = slides.Select(s => s.ID).ToHashSet();

      var toRemove = Items.Where(i => i.Item.TimelineItemType is TimelineItemType.Slide && ids.Contains(i.Item.ID)).ToArray();

      if (UndoStack?.IsRecording ?? false)
      {
         UndoStack.Commit(new CallbackStep(() => AddItems(toRemove), () => RemoveItems(toRemove), toRemove));
      }

      RemoveItems(toRemove);
   }

   /// <summary>
   /// isReversible is true from the public setter and false from the binding. In both cases
   /// DataModified is raised.
   /// </summary>
   private void OnDurationChanged(TimeSlice o, TimeSlice n, bool isReversible)
   {
      if (isReversible)
      {
         UndoStack.Commit(UndoActionTypes.TimelineDuration.ToAction(), this, "Duration", o, n);
      }

      OnDataModified();
   }

   private void OnIsSetToLoopChanged(bool o, bool n, bool isReversible)
   {
      if (isReversible)
      {
         UndoStack.Commit(UndoActionTypes.TimelineSetToLoop.ToAction(), this, "IsSetToLoop", o, n);
      }

      OnDataModified();
   }


   private void OnDataModified()
   {
      DataModified?.Invoke(this);
   }

   /// <summary>
   /// The timeline accepts any data for adding and replacing.
   /// </summary>
   public bool CanAddAction(object data)
   {
      return true;
   }

   public bool CanReplace(object data)
   {
      return true;
   }

   /// <summary>
   /// Actions that are not timeline items are ignored. Others are added at time zero with an undo
   /// step.
   /// </summary>
   public void AddAction(IAction action, bool addMediaReferences = false)
   {
      if (action is ITimelineItem ti)
      {
         AddItem(ti, TimeSlice.Zero, action.Name);
      }
   }

   public void RemoveAction(IAction action)
   {
      // Matches by reference, and only the first matching entry is removed.
      var item = Collection.FirstOrDefault(i => i.Item is IAction a && ReferenceEquals(a, action));
      if (item is not null)
      {
         RemoveItems([item]);
      }
   }

   public void RemoveActions(IEnumerable<IAction> actions)
   {
      // Actions with no matching entry are dropped before removal.
      var toDelete = actions.Select(a => Collection.FirstOrDefault(i => i.Item is IAction ia && ReferenceEquals(ia, a))).NonNull().ToArray();
      RemoveItems(toDelete);
   }

   public bool CanAssign(object data, IAction action) => this.CanAssignData(data, action);

   /// <summary>
   /// Non-timeline actions are filtered out, and the rest are inserted at time zero from index,
   /// without an undo step.
   /// </summary>
   public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false)
   {
      var items = actions.OfType<ITimelineItem>().Select(a => new TimelineItemInfo(a, TimeSlice.Zero, a.Name, this)).ToArray();
      InsertItems(items, index);
   }


}
