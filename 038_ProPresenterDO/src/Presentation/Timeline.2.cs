/*
 * Keeps a presentation's timeline: an ordered list of TimelineItemInfo entries (slide cues plus
 * action and media items, each with a trigger time), together with duration, loop and timecode
 * settings. Every insert, removal or setting change raises DataModified, and edits made through
 * the public API are also committed to the presentation's UndoStack. Bind keeps the timeline in
 * two-way sync with an ITimeline entity, and changes arriving from the entity skip the undo stack.
 * Serialize and Deserialize convert to and from the protobuf record, writing the legacy Cues list
 * and audio action alongside CuesV2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Google.Protobuf;
using ProPresenter.DO.Actions;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using IAction = Pro.DO.Triggering.IAction;
using ITimeline = Pro.Entity.IPresentation.Types.ITimeline;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Presentation
{
	public class Timeline : ImmutableObservableCollection<TimelineItemInfo>, IActionRepository
	{
		#region Events

		/// <summary>
		/// Raised by OnDataModified after every insert and removal, after changes to duration, loop
		/// or timecode settings, and whenever a subscribed item raises its own DataModified.
		/// </summary>
		public event Action<Timeline> DataModified;

		#endregion // Events

		#region Data

		/// <summary>
		/// Defaults to 300 seconds. Both the setter and the entity binding put 300 seconds back
		/// whenever a zero or negative duration is supplied.
		/// </summary>
		private TimeSlice _duration = TimeSlice.FromSeconds(300);
		private readonly IApp _app;
		private readonly IMediaFactory _mediaFactory;
		private readonly ITransitionDescriptionCollection _transitionDescriptions;
		private bool _isSetToLoop;
		private TimeSlice _timecodeOffset;
		private bool _isTimecodeEnabled;

		#endregion // Data

		#region Public Properties

		/// <summary>
		/// Each binder.Bind call pairs a left and a right change stream with a left-to-right writer
		/// and a right-to-left writer. Duration and loop are written back through SetValue with
		/// isReversible false, so updates coming from the entity never commit undo entries.
		/// </summary>
		public ObjectBinder<Timeline, ITimeline> Bind(IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, ITimeline right)
		{
			ObjectBinder<Timeline, ITimeline> binder = new ObjectBinder<Timeline, ITimeline>(this, right);
			binder.Bind(
				l => l.WhenPropertyChanges(nameof(Duration)),
				r => r.Duration.WhenValueChanges,
				(l, r) => r.Duration.Set(l.Duration.TotalSeconds),
				(r, l) =>
				{
					var duration = TimeSlice.FromSeconds(r.Duration.Value);
					// A zero or negative entity value, for example -5 seconds, becomes 300 seconds
					// rather than an empty timeline.
					if (duration <= TimeSlice.Zero)
					{
						duration = TimeSlice.FromSeconds(300);
					}
					l.SetValue(nameof(Duration), ref l._duration, duration, (o, n) => l.OnDurationChanged(o, n, false));
				}
			);

			binder.Bind(
				l => l.WhenPropertyChanges(nameof(IsSetToLoop)),
				r => r.Loop.WhenValueChanges,
				(l, r) => r.Loop.Set(l.IsSetToLoop),
				(r, l) => l.SetValue(nameof(IsSetToLoop), ref l._isSetToLoop, r.Loop.Value, (o, n) => l.OnIsSetToLoopChanged(o, n, false)));

			binder.Bind(
				l => l.WhenPropertyChanges(nameof(IsTimecodeEnabled)),
				r => r.TimecodeEnable.WhenValueChanges,
				(l, r) => r.TimecodeEnable.Set(l.IsTimecodeEnabled),
				(r, l) => l.IsTimecodeEnabled = r.TimecodeEnable.Value);

			binder.Bind(
				l => l.WhenPropertyChanges(nameof(TimecodeOffset)),
				r => r.TimecodeOffset.WhenValueChanges,
				(l, r) => r.TimecodeOffset.Set(l.TimecodeOffset.TotalSeconds),
				(r, l) => l.TimecodeOffset = TimeSlice.FromSeconds(r.TimecodeOffset.Value));

			// Left to right, SynchronizeFrom matches items to cues by ID through
			// AreTimelineItemEqual. For each unmatched item it builds a new cue, binds the item to
			// it and fills the cue from the item. Right to left, the whole collection is rebuilt
			// from the entity's cues.
			binder.Bind(
				l => l.WhenCollectionChanges(),
				r => r.CuesV2.WhenCollectionChanges,
				(l, r) => r.CuesV2.SynchronizeFrom(l, AreTimelineItemEqual, m =>
				{
					var timelineItemEntity = CreateTimelineItemEntity(entityFactory, actionBinderFactory, m);
					var itemBinder = m.Bind(timelineItemEntity);
					itemBinder.InitializeRightFromLeft();
					timelineItemEntity.RegisterLinkedDisposable(itemBinder);
					return timelineItemEntity;
				}),
				(r, l) =>
				{
					//Remove the current items from the timeline, last to first
					Enumerable.Range(0, l.Collection.Count).Reverse().ForEach(i =>
					{
						// ElementAtOrDefault returns null for an index past the end, so that slot
						// is skipped instead of throwing. RemoveItem also unsubscribes the item's
						// DataModified handler.
						var x = l.Collection.ElementAtOrDefault(i);
						if (x != null)
						{
							l.RemoveItem(x);
						}
					});

					//Re-insert all items to the timeline in the record received
					r.CuesV2.Items.ForEach(cue =>
					{
						// Cues that cannot be converted, such as an absent trigger or an action
						// that is not a timeline item, are left out of the rebuilt list.
						if (CreateTimelineItem(l, actionBinderFactory, cue) is not { } m)
						{
							return;
						}

						// Appending at Count keeps the record's cue order. InsertBoundItem skips
						// AddItem's slide-existence check and the undo commit.
						l.InsertBoundItem(m.Item1, l.Collection.Count);

						var cueBinder = m.Item1.Bind(cue);
						// The cue owns both binders, so they are disposed together with the cue
						// entity.
						cue.RegisterLinkedDisposable(cueBinder);

						if (m.itemBinder is not null)
						{
							cue.RegisterLinkedDisposable(m.itemBinder);
						}
					});
				},
				null,
				null,
				"");

			return binder;
		}

		#endregion // Public Properties

		#region Static Helpers

		/// <summary>
		/// A slide item becomes a cue-id trigger holding the slide's ID. Action, visual media and
		/// audio media items that implement IAction become an action trigger whose entity is filled
		/// from the item by a binder the trigger owns. Any other case returns a cue with no trigger
		/// set.
		/// </summary>
		private static ITimeline.Types.ICue CreateTimelineItemEntity(IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, TimelineItemInfo l)
		{
			var timelineItemEntity = entityFactory.Create<ITimeline.Types.ICue>();

			switch (l.Item.TimelineItemType)
			{
				case TimelineItemType.Slide:
					var triggerInfo = entityFactory.Create<ITimeline.Types.ICue.Types.ITriggerInfo.ICueId>();
					triggerInfo.Set(l.Item.ID);
					timelineItemEntity.TriggerInfo.Set(triggerInfo);
					break;

				case TimelineItemType.Actions:
				case TimelineItemType.VisualMedia:
				case TimelineItemType.AudioMedia:
					if (l.Item is IAction itemAction)
					{
						var action = entityFactory.Create<ITimeline.Types.ICue.Types.ITriggerInfo.IAction>();
						var entity = entityFactory.Create<global::Pro.Entity.IAction>();
						action.Set(entity);

						var actionBinder = actionBinderFactory.CreateBinder(itemAction, entity);
						actionBinder.InitializeRightFromLeft();
						action.RegisterLinkedDisposable(actionBinder);

						timelineItemEntity.TriggerInfo.Set(action);
					}
					break;
			}

			return timelineItemEntity;
		}

		/// <summary>
		/// Returns null for cues to skip. A slide cue yields an enabled SlideTimelineItem with no
		/// binder. An action cue yields the constructed action plus a binder between the action and
		/// the cue's action entity. That binder is not initialized here, and the caller registers
		/// it on the cue.
		/// </summary>
		private static (TimelineItemInfo, IReadOnlyObjectBinder<IAction, global::Pro.Entity.IAction> itemBinder)? CreateTimelineItem(Timeline timeline, IActionBinderFactory actionBinderFactory, ITimeline.Types.ICue entity)
		{
			switch (entity.TriggerInfo.Value)
			{
				case ITimeline.Types.ICue.Types.ITriggerInfo.ICueId cueId:
					return (new TimelineItemInfo(new SlideTimelineItem(cueId.Value, true, timeline.Presentation), TimeSlice.FromSeconds(entity.TriggerTime.Value),
						entity.Name.Value, timeline), null);

				case ITimeline.Types.ICue.Types.ITriggerInfo.IAction action:
					var hasItemAction = actionBinderFactory.TryCreateAction(action.Value, out var itemAction);
					if (!hasItemAction)
					{
						return null;
					}

					// The action joins the presentation's undo stack before its name and media
					// properties are adjusted below.
					itemAction.UndoStack = timeline.UndoStack;

					if (itemAction is MediaAction mediaAction)
					{
						MediaHelper.UpdatePropertiesForTimeline(mediaAction);
					}

					// The cue's name is used only when the action has none of its own.
					if (string.IsNullOrEmpty(itemAction.Name))
					{
						itemAction.Name = entity.Name.Value;
					}
					if (itemAction is not ITimelineItem timelineItemAction)
					{
						Log.Error("Skipping timeline action {0} of type {1}: not a timeline item", action.Value.Uuid.Value, itemAction.GetType().Name);
						return null;
					}
					var itemBinder = actionBinderFactory.CreateBinder(itemAction, action.Value);
					return (new TimelineItemInfo(timelineItemAction, TimeSlice.FromSeconds(entity.TriggerTime.Value), entity.Name.Value, timeline), itemBinder);

				case null:
					Log.Error("Skipping timeline cue {0}: trigger is absent", entity.Name.Value);
					return null;

				default:
					// Any trigger kind other than cue-id, action or absent aborts the whole
					// rebuild.
					throw new InvalidOperationException($"Unknown type {entity.TriggerInfo.Value.GetType()}");
			}
		}

		/// <summary>
		/// Matches by identity only: a slide cue against the item's ID, an action cue against its
		/// action entity's Uuid. A cue with no trigger never matches, so SynchronizeFrom treats it
		/// as unmatched.
		/// </summary>
		private static bool AreTimelineItemEqual(TimelineItemInfo model, ITimeline.Types.ICue entity)
		{
			switch (entity.TriggerInfo.Value)
			{
				case ITimeline.Types.ICue.Types.ITriggerInfo.ICueId cueId:
					return cueId.Value == model.Item.ID;

				case ITimeline.Types.ICue.Types.ITriggerInfo.IAction action:
					return action.Value.Uuid.Value == model.Item.ID;
				default:
					return false;
			}
		}

		#endregion // Static Helpers

		#region Constructors
		public Timeline(PresentationBase presentation, IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
			: base(new ConcurrentObservableCollection<TimelineItemInfo>())
		{
			Presentation = presentation;
			_app = app;
			_mediaFactory = mediaFactory;
			_transitionDescriptions = transitionDescriptions;
		}

		/// <summary>
		/// Copies only duration and loop from the other timeline. Items and timecode settings start
		/// empty or default.
		/// </summary>
		public Timeline(Timeline other, PresentationBase presentation)
			: this(presentation, other._app, other._mediaFactory, other._transitionDescriptions)
		{
			_duration = other.Duration;
			_isSetToLoop = other.IsSetToLoop;
		}

		#endregion // Constructors

		#region UI State

		public PresentationBase Presentation { get; }

		public TimeSlice Duration
		{
			get => _duration;
			set
			{
				// Zero or negative values become 300 seconds, and the undo entry records that
				// corrected value.
				if (value <= TimeSlice.Zero)
				{
					value = TimeSlice.FromSeconds(300);
				}
				SetValue(nameof(Duration), ref _duration, value, (o, n) => OnDurationChanged(o, n, true));
			}
		}

		public bool IsSetToLoop
		{
			get => _isSetToLoop;
			set => SetValue(nameof(IsSetToLoop), ref _isSetToLoop, value, (o, n) => OnIsSetToLoopChanged(o, n, true));
		}

		public bool IsTimecodeEnabled
		{
			get => _isTimecodeEnabled;
			// Timecode changes only raise DataModified and commit no undo entry.
			set => SetValue(nameof(IsTimecodeEnabled), ref _isTimecodeEnabled, value, (o, n) => OnDataModified());
		}

		public TimeSlice TimecodeOffset
		{
			get => _timecodeOffset;
			set => SetValue(nameof(TimecodeOffset), ref _timecodeOffset, value, OnDataModified);
		}

		public UndoStack UndoStack => Presentation.UndoStack;

		/// <summary>
		/// Only items typed as Actions are listed. Visual and audio media items are left out, even
		/// though they are actions too.
		/// </summary>
		public IEnumerable<IAction> Actions => Collection
			.Where(i => i.Item.TimelineItemType == TimelineItemType.Actions)
			.Select(i => i.Item as IAction)
			.NonNull();

		#endregion // UI State

		#region Event Handlers

		private void OnDurationChanged(TimeSlice o, TimeSlice n, bool isReversible)
		{
			// isReversible is false when the change comes from the entity binding, so syncing
			// never fills the undo stack.
			if (isReversible)
				UndoStack.Commit(UndoActionTypes.TimelineDuration.ToAction(), this, nameof(Duration), o, n);

			OnDataModified();
		}

		private void OnIsSetToLoopChanged(bool o, bool n, bool isReversible)
		{
			if (isReversible)
				UndoStack.Commit(UndoActionTypes.TimelineSetToLoop.ToAction(), this, nameof(IsSetToLoop), o, n);

			OnDataModified();
		}

		#endregion // Event Handlers

		#region Public Methods

		/// <summary>
		/// This overload records no undo, which lets the undo closures below use it without nesting
		/// commits. Subscribing here forwards the item's changes as timeline changes.
		/// </summary>
		public void AddItem(TimelineItemInfo item)
		{
			//Only add slide items whose slide exists in this presentation.
			if (item.Item.TimelineItemType == TimelineItemType.Slide &&
				!Presentation.ArrangementGroups.SelectMany(g => g.Cues).Any(c => c.ID == item.Item.ID))
				return;

			item.DataModified += OnDataModified;
			OnInsert(item);
		}

		/// <summary>
		/// Adds a slide to this timeline.
		/// </summary>
		/// <param name="slide">the slide to add</param>
		/// <param name="slideTime">when the slide should be triggered in this timeline</param>
		/// <param name="name">the name of the slide</param>
		/// <returns>The <see cref="TimelineItemInfo"/> corresponding to the added slide</returns>
		public TimelineItemInfo AddItem(SlideCue slide, TimeSlice slideTime, string name)
		{
			var item = new SlideTimelineItem(slide.ID, true, Presentation);
			return AddItem(item, slideTime, name);
		}

		/// <summary>
		/// Adds an item to this timeline.
		/// </summary>
		/// <param name="item">the item to add</param>
		/// <param name="slideTime">when the item should be triggered in this timeline</param>
		/// <param name="name">the name of the item</param>
		/// <returns>The <see cref="TimelineItemInfo"/> corresponding to the added item</returns>
		public TimelineItemInfo AddItem(ITimelineItem item, TimeSlice slideTime, string name)
		{
			var itemInfo = new TimelineItemInfo(item, slideTime, name ?? string.Empty, this);
			// The undo entry captures the same itemInfo instance, so undo removes it and redo adds
			// it back via the checking overload.
			UndoStack.Commit(
				UndoActionTypes.TimelineAddItem.ToAction(),
				() => RemoveItem(itemInfo),
				() => AddItem(itemInfo));

			AddItem(itemInfo);
			return itemInfo;
		}

		/// <summary>Insert a pre-bound item directly into the collection at an explicit index.
		/// Attaches DataModified for local reactivity.</summary>
		private void InsertBoundItem(TimelineItemInfo item, int index)
		{
			item.DataModified += OnDataModified;
			OnInsert(item, index);
		}

		/// <summary>
		/// Reconstructs a slide timeline item without checking that the slide exists.
		/// </summary>
		internal TimelineItemInfo AddReconstructedSlide(Guid slideId, TimeSlice slideTime, string name, bool isEnabled)
		{
			var item = new SlideTimelineItem(slideId, isEnabled, Presentation);
			var itemInfo = new TimelineItemInfo(item, slideTime, name ?? string.Empty, this);
			// Appends at the end with no undo entry, even when the slide ID matches no slide in
			// the presentation.
			InsertBoundItem(itemInfo, Collection.Count);
			return itemInfo;
		}

		private void AddItems(IEnumerable<TimelineItemInfo> items)
		{
			items.ForEach(AddItem);
		}

		public void InsertItems(IEnumerable<TimelineItemInfo> items, int index)
		{
			// Items go in at index, index+1 and so on, in the given order. Unlike AddItem, this
			// neither subscribes to the items' DataModified nor records undo.
			items.ForEach(i => OnInsert(i, index++));
		}

		private void OnInsert(TimelineItemInfo item, int index = -1)
		{
			// -1 means append. For example, with 4 items the new one lands at index 4.
			index = index == -1 ? Collection.Count : index;
			Collection.Insert(index, item);
			OnDataModified();
		}

		private void RemoveItem(TimelineItemInfo item)
		{
			// Removing an item that is not present does nothing, so repeated undo or redo of a
			// removal is harmless.
			if (!Collection.Contains(item))
				return;

			item.DataModified -= OnDataModified;
			Collection.Remove(item);
			OnDataModified();
		}

		public void RemoveItems(IEnumerable<TimelineItemInfo> items)
		{
			// The snapshot fixes which items the undo and redo closures act on, even if the source
			// enumerable changes later. Undo re-adds them through AddItem, which checks again that
			// slides exist.
			var itemsToDelete = items.ToArray();

			UndoStack.Commit(
				UndoActionTypes.TimelineRemoteItem.ToAction(),
				() => itemsToDelete.ForEach(AddItem),
				() => itemsToDelete.ForEach(RemoveItem));

			items.ForEach(RemoveItem);
		}

		public void RemoveItems(IEnumerable<ITimelineItem> slides)
		{
			// Matches items through Contains on the item objects themselves. When the undo stack
			// is recording, an entry is committed here, and the overload called below commits its
			// own entry as well.
			var toRemove = Collection.Where(i => slides.Contains(i.Item)).ToArray();
			if (UndoStack?.IsRecording ?? false)
			{
				UndoStack.Commit(() => AddItems(toRemove), () => RemoveItems(toRemove));
			}

			RemoveItems(toRemove);
		}

		public void RemoveItems(IEnumerable<SlideCue> slides)
		{
			var ids = slides.Select(s => s.ID).ToHashSet();
			// Only Slide-typed entries are matched, by slide ID through a set.
			var toRemove = Collection.Where(i => i.Item.TimelineItemType == TimelineItemType.Slide && ids.Contains(i.Item.ID)).ToArray();
			if (UndoStack?.IsRecording ?? false)
			{
				UndoStack.Commit(() => AddItems(toRemove), () => RemoveItems(toRemove));
			}

			RemoveItems(toRemove);
		}

		private void OnDataModified()
		{
			DataModified?.Invoke(this);
		}

		#endregion // Public Methods

		#region Serialization
		/// <summary>
		/// Times are written as seconds. Each entry becomes one cue in CuesV2 carrying either the
		/// slide's ID or the serialized action. An action-typed item that is not an IAction keeps
		/// only its name and trigger time.
		/// </summary>
		public RVProtoData.Presentation.Types.Timeline Serialize()
		{
			var serialized = new RVProtoData.Presentation.Types.Timeline()
			{
				Duration = Duration.TotalSeconds,
				Loop = IsSetToLoop,
				TimecodeEnable = IsTimecodeEnabled,
				TimecodeOffset = TimecodeOffset.TotalSeconds
			};

			foreach (var item in Collection)
			{
				var cue = new RVProtoData.Presentation.Types.Timeline.Types.Cue()
				{
					TriggerTime = item.SlideTime.TotalSeconds,
					Name = item.Name ?? string.Empty
				};
				switch (item.Item.TimelineItemType)
				{
					case TimelineItemType.Slide:
						cue.CueId = item.ID.ToUUID();
						break;
					case TimelineItemType.Actions:
					case TimelineItemType.VisualMedia:
					case TimelineItemType.AudioMedia:
						if (item.Item is IAction action)
						{
							cue.Action = action.Serialize();
						}
						break;
				}

				serialized.CuesV2.Add(cue);
				//for older versions, slides and visual media get added to both cues and cuesV2
				if (item.Item.TimelineItemType.IsAnyOf(TimelineItemType.Slide, TimelineItemType.VisualMedia))
				{
					serialized.Cues.Add(cue);
				}
			}

			// Only the first audio MediaAction is written to the legacy audio field. It stays null
			// when there is none.
			serialized.AudioAction = Collection.Select(i => i.Item).OfType<MediaAction>().FirstOrDefault(m => m.IsAudioMedia)?.Serialize();

			return serialized;
		}

		/// <summary>
		/// A null record leaves the timeline untouched. All changes run inside an undo ignore
		/// context, so loading creates no undo history.
		/// </summary>
		public void Deserialize(RVProtoData.Presentation.Types.Timeline data, ApplicationData applicationData)
		{
			if (data == null)
				return;

			using (UndoStack?.StartIgnoreContext())
			{
				// A stored duration of 0 keeps the current value. Other values still pass through
				// the setter's 300-second correction.
				Duration = data.Duration == 0 ? Duration : TimeSlice.FromSeconds(data.Duration);
				IsSetToLoop = data.Loop;
				IsTimecodeEnabled = data.TimecodeEnable;
				TimecodeOffset = TimeSlice.FromSeconds(data.TimecodeOffset);

				Collection.Clear();

				IEnumerable<RVProtoData.Presentation.Types.Timeline.Types.Cue> cues = Array.Empty<RVProtoData.Presentation.Types.Timeline.Types.Cue>();

				// CuesV2 wins whenever it has entries. The legacy audio action is read only when
				// CuesV2 is empty.
				if (!data.CuesV2.Empty())
				{
					//cuesV2 is preferred when present
					cues = data.CuesV2;
				}
				else if (!data.Cues.Empty() || data.AudioAction != null)
				{
					//older format: cues plus at most one separate audio action
					cues = data.Cues;

					if (data.AudioAction != null)
					{
						var action = MediaAction.ConstructMediaAction(data.AudioAction, _app, _mediaFactory, _transitionDescriptions);
						action.Deserialize(data.AudioAction, applicationData);
						MediaHelper.UpdatePropertiesForTimeline(action);
						// Added at time zero before any cues, so it becomes the first entry.
						AddItem(action, TimeSlice.Zero, action.Name);
					}
				}

				if (cues != null && cues.Any())
				{
					// Evaluated lazily across all arrangement groups, once for each cue lookup.
					var slides = Presentation.ArrangementGroups.SelectMany(g => g.Cues);
					foreach (var cue in cues)
					{
						switch (cue.TriggerInfoCase)
						{
							case RVProtoData.Presentation.Types.Timeline.Types.Cue.TriggerInfoOneofCase.CueId:
								var cueId = cue.CueId.ToGuid();
								var slide = slides.FirstOrDefault(s => s.ID == cueId);

								// A matching cue that is not a Slide is dropped. A missing match
								// is kept through the reconstructed-slide path below.
								if (slide != null && slide.Type == CueType.Slide)
								{
									AddItem(slide, TimeSlice.FromSeconds(cue.TriggerTime), cue.Name);
								}
								else if (slide == null)
								{
									//a cue without a matching slide is kept as a reconstructed slide item
									AddReconstructedSlide(cueId, TimeSlice.FromSeconds(cue.TriggerTime), cue.Name, isEnabled: true);
								}
								break;
							case RVProtoData.Presentation.Types.Timeline.Types.Cue.TriggerInfoOneofCase.Action:
								if (cue.Action != null)
								{
									var actionType = cue.Action.Type.ToActionType();
									// The action is built from its stored type and deserialized
									// with new ProPresenter application data, not with the
									// applicationData argument.
									var action = ActionFactory.ConstructAction(actionType, cue.Action);
									if (UndoStack != null)
									{
										action.UndoStack = UndoStack;
									}
									action.Deserialize(cue.Action, new ApplicationData(ApplicationType.ProPresenter));

									if (action is MediaAction mediaAction)
									{
										MediaHelper.UpdatePropertiesForTimeline(mediaAction);
									}

									if (string.IsNullOrEmpty(action.Name))
									{
										action.Name = cue.Name;
									}

									// Actions that are not timeline items are dropped without
									// logging.
									if (action is ITimelineItem timelineItem)
									{
										AddItem(timelineItem, TimeSlice.FromSeconds(cue.TriggerTime), cue.Name);
									}
								}
								break;
						}

					}
				}
			}
		}

		#endregion // Serialization

		#region ActionRepository
		public bool CanAddAction(object data)
		{
			// Accepts any data unconditionally.
			return true;
		}

		public bool CanReplace(object data)
		{
			return true;
		}

		public void AddAction(IAction action, bool addMediaReferences = false)
		{
			// Non-timeline actions are ignored. Accepted ones start at time zero and commit an
			// undo entry.
			if (action is ITimelineItem timelineAction)
			{
				AddItem(timelineAction, TimeSlice.Zero, action.Name);
			}
		}

		public void RemoveAction(IAction action)
		{
			// Removes only the first entry whose item equals the action.
			var item = Collection.FirstOrDefault(i => i.Item is IAction a && a == action);
			if (item != null)
			{
				RemoveItems(new[] { item });
			}
		}

		public void RemoveActions(IEnumerable<IAction> actions)
		{
			// Actions with no entry in the timeline drop out through NonNull. All the others are
			// removed together under one undo entry.
			var toRemove = actions.Select(a => Collection.FirstOrDefault(i => i.Item is IAction a1 && a1 == a))
				.NonNull()
				.ToArray();
			RemoveItems(toRemove);
		}

		public bool CanAssign(object data, IAction action)
		{
			return this.CanAssignData(data, action);
		}

		public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false)
		{
			// Non-timeline actions are filtered out, and each new entry starts at time zero under
			// the action's name.
			var items = actions.OfType<ITimelineItem>().Select(a => new TimelineItemInfo(a, TimeSlice.Zero, a.Name, this)).ToArray();
			InsertItems(items, index);
		}
		#endregion // ActionRepository
	}
}
