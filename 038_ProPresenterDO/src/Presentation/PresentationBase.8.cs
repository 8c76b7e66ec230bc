/*
 * Keeps a presentation model and its entity document in step through one ObjectBinder. Each Bind
 * call pairs a model change stream with a document change stream, a model-to-document writer and a
 * document-to-model writer. Several properties have one writer empty, so data flows only one way
 * for them. Nested timeline and RALVAVIA data get their own binders, tied to the document value
 * they wrap. Cues, groups and arrangements go through a CueAndArrangementSync. It receives
 * Action<Touched> closures that record which IDs a model event changed, and document changes are
 * throttled onto the UI scheduler before it applies them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication;
using Pro.DO;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Serialization;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using Entity = Pro.Entity;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Presentation
{
	public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation, ICloneable<IPresentation>, ISizeableTarget, INotifyPropertyChanged, ICutPasteCollection<SlidesCopyData>, ICutCollection<SlidesCopyData>
	{
		private readonly CueGroupCollection _arrangementGroups;

		private readonly ArrangementCollection _arrangements;

		private IArrangement _activeArrangement;

		/// <summary>
		/// While true, ActiveArrangement changes are not turned into a selection touch for the cue
		/// and arrangement sync.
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

		private Key _baseKey;

		private Key _targetKey;

		private IOneShotTimer _timer;

		private Vector2<double> _size;

		private Vector2<double> _notifiedSize;

		public abstract IPresentation Clone();

		/// <summary>
		/// The factory is read once and captured by the closures below, so every binding uses the
		/// same factory. The extension bindings and the cue and group bindings are added to this
		/// binder before it is returned.
		/// </summary>
		public virtual ObjectBinder<PresentationBase, Entity.IPresentation> Bind(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory, Entity.IPresentation entityDoc)
		{
			IEntityFactory entityFactory = factoryProvider.EntityFactory;
			ObjectBinder<PresentationBase, Entity.IPresentation> binder = new ObjectBinder<PresentationBase, Entity.IPresentation>(this, entityDoc);
			// ID binds both ways: a model ID change writes the document Uuid, and a Uuid change
			// sets the model ID.
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("ID")), (Func<Entity.IPresentation, IObservable<Guid>>)((Entity.IPresentation r) => r.Uuid.WhenValueChanges), (Action<PresentationBase, Entity.IPresentation>)delegate(PresentationBase l, Entity.IPresentation r)
			{
				r.Uuid.Set(l.ID);
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				l.ID = r.Uuid.Value;
			}, null, null, "", false);
			// The document stream is null and the document-to-model writer is empty, so Name only
			// flows from model to document.
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("Name")), (Func<Entity.IPresentation, IObservable<string>>)null, (Action<PresentationBase, Entity.IPresentation>)delegate(PresentationBase l, Entity.IPresentation r)
			{
				r.Name.Set(l.Name);
			}, (Action<Entity.IPresentation, PresentationBase>)delegate
			{
			}, null, null, "", false);
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("Notes")), (Func<Entity.IPresentation, IObservable<string>>)((Entity.IPresentation r) => r.Notes.WhenValueChanges), (Action<PresentationBase, Entity.IPresentation>)delegate(PresentationBase l, Entity.IPresentation r)
			{
				r.Notes.Set(l.Notes);
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				l.Notes = r.Notes.Value;
			}, null, null, "", false);
			// Both model properties feed one stream, but the model-to-document writer is empty, so
			// the background here only flows from document to model.
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => Observable.Merge(new IObservable<PropertyChangedEventArgs>[2]
			{
				l.WhenPropertyChanges("BackgroundColor"),
				l.WhenPropertyChanges("UseBackgroundColor")
			})), (Func<Entity.IPresentation, IObservable<Entity.IBackground>>)((Entity.IPresentation r) => (IObservable<Entity.IBackground>)r.Background.WhenAnyValueChanges), (Action<PresentationBase, Entity.IPresentation>)delegate
			{
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				// A missing background means disabled and Transparent. SetValue writes the backing
				// fields directly and passes false to the change callbacks, as the other
				// document-to-model reads do.
				if (r.Background.Value != null)
				{
					l.SetValue("UseBackgroundColor", ref l._useBackgroundColor, r.Background.Value.IsEnabled.Value, delegate(bool o, bool n)
					{
						l.OnUseBackgroundColorChanged(o, n, false);
					}, null, false);
					// Any fill that is not a color entity, including a null fill, gives
					// Transparent, while IsEnabled is still copied.
					if (!(r.Background.Value.Fill.Value is Entity.IBackground.Types.IFill.IColor { Value: var value }))
					{
						l.SetValue("BackgroundColor", ref l._backgroundColor, Colors.Transparent, delegate(Color o, Color n)
						{
							l.OnBackgroundColorChanged(o, n, false);
						}, null, false);
					}
					else
					{
						l.SetValue("BackgroundColor", ref l._backgroundColor, value.ToColor(), delegate(Color o, Color n)
						{
							l.OnBackgroundColorChanged(o, n, false);
						}, null, false);
					}
				}
				else
				{
					l.SetValue("UseBackgroundColor", ref l._useBackgroundColor, false, delegate(bool o, bool n)
					{
						l.OnUseBackgroundColorChanged(o, n, false);
					}, null, false);
					l.SetValue("BackgroundColor", ref l._backgroundColor, Colors.Transparent, delegate(Color o, Color n)
					{
						l.OnBackgroundColorChanged(o, n, false);
					}, null, false);
				}
			}, null, null, "", false);
			// Only the document side is read; the model-to-document writer is empty.
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("RALVAVIAInfo")), (Func<Entity.IPresentation, IObservable<Unit>>)((Entity.IPresentation r) => r.Ralvavia.WhenValueChanges.ToUnit()), (Action<PresentationBase, Entity.IPresentation>)delegate
			{
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				// A fresh RALVAVIA binder is made for each new document value. Its lifetime is tied to
				// that value through RegisterLinkedDisposable.
				ObjectBinder<RALVAVIAData, Entity.IPresentation.Types.IRalvavia> ralvaviaBinder = RALVAVIAData.CreateBinder(l.RALVAVIAInfo, r.Ralvavia.Value);
				// The document's values are copied into the model's RALVAVIAInfo before the binder
				// is linked, so the model starts from the document.
				ralvaviaBinder.InitializeLeftFromRight();
				r.Ralvavia.Value.RegisterLinkedDisposable(ralvaviaBinder);
			}, null, null, "", false);
			// Both directions build a new timeline binder and link it to the document's timeline
			// value. They differ only in which side seeds the other.
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("PresentationTimeline")), (Func<Entity.IPresentation, IObservable<Unit>>)((Entity.IPresentation r) => r.Timeline.WhenValueChanges.ToUnit()), (Action<PresentationBase, Entity.IPresentation>)delegate(PresentationBase l, Entity.IPresentation r)
			{
				// The timeline binder is linked to the document's timeline value, so it lives as long
				// as that value rather than this binding.
				ObjectBinder<Timeline, Entity.IPresentation.Types.ITimeline> timelineBinder = l.PresentationTimeline.Bind(entityFactory, actionBinderFactory, r.Timeline.Value);
				// A model change pushes the model timeline into the document value.
				timelineBinder.InitializeRightFromLeft();
				r.Timeline.Value.RegisterLinkedDisposable(timelineBinder);
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				ObjectBinder<Timeline, Entity.IPresentation.Types.ITimeline> timelineBinder = l.PresentationTimeline.Bind(entityFactory, actionBinderFactory, r.Timeline.Value);
				// A document change pulls the document timeline into the model.
				timelineBinder.InitializeLeftFromRight();
				r.Timeline.Value.RegisterLinkedDisposable(timelineBinder);
			}, null, null, "", false);
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("SelectedTransition")), (Func<Entity.IPresentation, IObservable<Entity.ITransition>>)((Entity.IPresentation r) => (IObservable<Entity.ITransition>)r.Transition.WhenAnyValueChanges), (Action<PresentationBase, Entity.IPresentation>)delegate(PresentationBase l, Entity.IPresentation r)
			{
				// A new transition entity is built on each write. With no selected transition, an
				// empty entity replaces the document's transition rather than leaving the old one
				// in place.
				Entity.ITransition transition = entityFactory.Create<Entity.ITransition>();
				if (l.SelectedTransition != null)
				{
					ProPresenter.DO.Transitions.TransitionHelper.BindOutboundTransition(transition, entityFactory, l.SelectedTransition);
				}
				r.Transition.Set(transition);
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				// Read without an undo step, as the other document-to-model reads here.
				if (r.Transition.Value != null)
				{
					// The helper gets a getter and a setter for the selection, plus OnDataModified
					// as a callback. The setter goes through SetValue, so it does not run the
					// public property setter.
					ProPresenter.DO.Transitions.TransitionHelper.ApplyInboundTransition(r.Transition.Value, entityFactory, l.TransitionDescriptions, () => l.SelectedTransition, delegate(TransitionParameters t)
					{
						l.SetValue("SelectedTransition", ref l._selectedTransition, t, delegate(TransitionParameters o, TransitionParameters n)
						{
							l.OnSelectedTransitionChanged(o, n, false);
						}, null, false);
					}, l.OnDataModified);
				}
			}, null, null, "", false);
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => l.WhenPropertyChanges("Destination")), (Func<Entity.IPresentation, IObservable<Entity.IAction.Types.ContentDestination>>)((Entity.IPresentation r) => r.ContentDestination.WhenValueChanges), (Action<PresentationBase, Entity.IPresentation>)delegate(PresentationBase l, Entity.IPresentation r)
			{
				r.ContentDestination.Set(l.Destination.ToContentDestination());
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				l.Destination = OutputDestinationExtensions.ToOutputDestination(r.ContentDestination.Value);
			}, null, null, "", false);
			// Key changes on the model reach no writer, so keys only flow from document to model.
			binder.Bind((Func<PresentationBase, IObservable<PropertyChangedEventArgs>>)((PresentationBase l) => Observable.Merge(l.WhenPropertyChanges("BaseKey"), l.WhenPropertyChanges("TargetKey"))), (Func<Entity.IPresentation, IObservable<Unit>>)((Entity.IPresentation r) => r.Music.WhenValueChanges.ToUnit()), (Action<PresentationBase, PropertyChangedEventArgs, Entity.IPresentation>)delegate(PresentationBase l, PropertyChangedEventArgs args, Entity.IPresentation r)
			{
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				// The document's original key is the base key and its user key the target key; a
				// key the document does not hold leaves the model's as it was.
				if (r.Music.Value?.Original.Value is Entity.IMusicKeyScale original)
				{
					// Each key is built from the document's note and scale. OnDataModified is
					// passed as the change callback.
					l.SetValue("BaseKey", ref l._baseKey, new ProPresenter.DO.Chords.Key(original.MusicKey.Value.ToNote(), original.MusicScale.Value.ToScale()), delegate(ProPresenter.DO.Chords.Key o, ProPresenter.DO.Chords.Key n)
					{
						l.OnDataModified();
					}, null, false);
				}
				if (r.Music.Value?.User.Value is Entity.IMusicKeyScale user)
				{
					l.SetValue("TargetKey", ref l._targetKey, new ProPresenter.DO.Chords.Key(user.MusicKey.Value.ToNote(), user.MusicScale.Value.ToScale()), delegate(ProPresenter.DO.Chords.Key o, ProPresenter.DO.Chords.Key n)
					{
						l.OnDataModified();
					}, null, false);
				}
			}, null, null, "", false);
			// A duration-type slideshow enables the slideshow and copies the duration before
			// setting the flag. Any other value, including null, only disables it and leaves
			// SlideShowDuration as it was.
			binder.Bind((Func<PresentationBase, IObservable<Unit>>)((PresentationBase l) => Observable.Merge(l.WhenPropertyChanges("SlideShowEnabled").ToUnit(), l.WhenPropertyChanges("SlideShowDuration").ToUnit())), (Func<Entity.IPresentation, IObservable<Entity.IPresentation.Types.ISlideShow>>)((Entity.IPresentation r) => r.SlideShow.WhenValueChanges), (Action<PresentationBase, Entity.IPresentation>)delegate
			{
			}, (Action<Entity.IPresentation, PresentationBase>)delegate(Entity.IPresentation r, PresentationBase l)
			{
				if (r.SlideShow.Value is Entity.IPresentation.Types.ISlideShow.ISlideShowDuration slideShowDuration)
				{
					l.SlideShowDuration = slideShowDuration.Value;
					l.SlideShowEnabled = true;
				}
				else
				{
					l.SlideShowEnabled = false;
				}
			}, null, null, "", false);
			// Cue and group bindings and the two extension bindings are appended after the
			// property bindings, on the same binder.
			BindCuesAndGroups(binder, scheduler, factoryProvider, actionBinderFactory);
			MultiTracksPresentationExtension.AppendBinding(binder, entityFactory);
			BiblePresentationExtension.AppendBinding(binder, entityFactory, factoryProvider, TransitionDescriptions);
			return binder;
		}

		/// <summary>
		/// One sync object serves the whole binding. RegisterChildDisposable ties its lifetime to
		/// the binder.
		/// </summary>
		private static void BindCuesAndGroups(ObjectBinder<PresentationBase, Entity.IPresentation> binder, IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory)
		{
			CueAndArrangementSync sync = new CueAndArrangementSync(scheduler, factoryProvider, actionBinderFactory);
			binder.RegisterChildDisposable(() => sync);
			// Six model sources are merged: changes to the ArrangementGroups list, its CuesChanged
			// event, changes to the Arrangements list, per-arrangement GroupsChanged,
			// ActiveArrangement changes and the undo stack's IsReplaying changes. GroupsChanged
			// events from an arrangement whose IsTakingInDocument is true are dropped.
			// ActiveArrangement changes are dropped while _isDroppingDeletedArrangementSelection
			// is set. The document side merges four sources into Unit. Throttling with a zero span
			// on the UI scheduler collapses changes that arrive before the scheduler runs into one
			// signal, which is then observed on that scheduler.
			binder.Bind((Func<PresentationBase, IObservable<Action<Touched>>>)((PresentationBase l) => Observable.Merge<Action<Touched>>(Observable.Select<NotifyCollectionChangedEventArgs, Action<Touched>>(CollectionChanges(l.ArrangementGroups), (Func<NotifyCollectionChangedEventArgs, Action<Touched>>)Touch), Observable.Select<NotifyCollectionChangedEventArgs, Action<Touched>>(Observable.FromEvent<NotifyCollectionChangedEventArgs>(delegate(Action<NotifyCollectionChangedEventArgs> h)
			{
				l.ArrangementGroups.CuesChanged += h;
			}, delegate(Action<NotifyCollectionChangedEventArgs> h)
			{
				l.ArrangementGroups.CuesChanged -= h;
			}), (Func<NotifyCollectionChangedEventArgs, Action<Touched>>)Touch), Observable.Select<NotifyCollectionChangedEventArgs, Action<Touched>>(CollectionChanges(l.Arrangements), (Func<NotifyCollectionChangedEventArgs, Action<Touched>>)Touch), Observable.Select<(Arrangement, NotifyCollectionChangedEventArgs), Action<Touched>>(Observable.Where<(Arrangement, NotifyCollectionChangedEventArgs)>(Observable.FromEvent<Action<Arrangement, NotifyCollectionChangedEventArgs>, (Arrangement, NotifyCollectionChangedEventArgs)>((Func<Action<(Arrangement, NotifyCollectionChangedEventArgs)>, Action<Arrangement, NotifyCollectionChangedEventArgs>>)((Action<(Arrangement, NotifyCollectionChangedEventArgs)> h) => (Arrangement arrangement, NotifyCollectionChangedEventArgs change) => h((arrangement, change))), (Action<Action<Arrangement, NotifyCollectionChangedEventArgs>>)delegate(Action<Arrangement, NotifyCollectionChangedEventArgs> h)
			{
				l.Arrangements.GroupsChanged += h;
			}, (Action<Action<Arrangement, NotifyCollectionChangedEventArgs>>)delegate(Action<Arrangement, NotifyCollectionChangedEventArgs> h)
			{
				l.Arrangements.GroupsChanged -= h;
			}), ((Arrangement arrangement, NotifyCollectionChangedEventArgs change) changed) => !changed.arrangement.IsTakingInDocument), ((Arrangement arrangement, NotifyCollectionChangedEventArgs change) changed) => TouchGroups(changed.arrangement, changed.change)), Observable.Select<PropertyChangedEventArgs, Action<Touched>>(Observable.Where<PropertyChangedEventArgs>(l.WhenPropertyChanges("ActiveArrangement"), (PropertyChangedEventArgs _) => !l._isDroppingDeletedArrangementSelection), (PropertyChangedEventArgs _) => TouchSelection), Observable.Select<PropertyChangedEventArgs, Action<Touched>>(l.UndoStack.WhenPropertyChanges("IsReplaying"), (PropertyChangedEventArgs _) => OperationEnded))), (Func<Entity.IPresentation, IObservable<Unit>>)((Entity.IPresentation r) => Observable.ObserveOn<Unit>(Observable.Throttle<Unit>(Observable.Merge<Unit>(new IObservable<Unit>[4]
			{
				r.Cues.WhenCollectionChanges.ToUnit(),
				r.Arrangements.WhenCollectionChanges.ToUnit(),
				r.CueGroupPlacements.WhenAnyValueChanges,
				r.SelectedArrangement.WhenValueChanges.ToUnit()
			}), TimeSpan.Zero, scheduler.Scheduler), scheduler.Scheduler)), (Action<PresentationBase, Action<Touched>, Entity.IPresentation>)delegate(PresentationBase l, Action<Touched> touch, Entity.IPresentation r)
			{
				// Each model event reaches the sync as a closure that marks what it touched.
				// OperationEnded marks nothing.
				sync.OnModelChanged(l, touch, r);
			}, delegate(Entity.IPresentation r, PresentationBase l)
			{
				// Document-side changes are handed to the sync's Apply with the document and the
				// model.
				sync.Apply(r, l);
			}, null, null, "", false);
		}

		/// <summary>
		/// True while the undo stack is recording or replaying; replaying is only checked when it
		/// is not recording.
		/// </summary>
		private static bool IsInOperation(PresentationBase model)
		{
			if (!model.UndoStack.IsRecording)
			{
				return model.UndoStack.IsReplaying;
			}
			return true;
		}

		/// <summary>
		/// Marks the end of an operation: it records nothing, so the sync only writes what was
		/// collected. Compared by reference, so it is one shared instance.
		/// </summary>
		private static readonly Action<Touched> OperationEnded = delegate
		{
		};

		/// <summary>
		/// Used for a Reset list change, which names no items, so every group, cue and arrangement
		/// counts as touched.
		/// </summary>
		private static readonly Action<Touched> TouchEverything = delegate(Touched t)
		{
			t.Everything = true;
		};

		/// <summary>
		/// Marks only the active-arrangement selection as touched, not any list item.
		/// </summary>
		private static readonly Action<Touched> TouchSelection = delegate(Touched t)
		{
			t.Selection = true;
		};

		/// <summary>
		/// Turns a collection's change events into a stream of their event args.
		/// </summary>
		private static IObservable<NotifyCollectionChangedEventArgs> CollectionChanges(INotifyCollectionChanged collection)
		{
			return collection.WhenCollectionChangeArgs();
		}

		/// <summary>
		/// Records the groups, cues or arrangements a list change names (a group also names its
		/// cues); a Reset names no items, so it touches everything.
		/// </summary>
		private static Action<Touched> Touch(NotifyCollectionChangedEventArgs change)
		{
			// A Reset carries no item lists, so all items are marked rather than reading OldItems
			// or NewItems.
			if (change.Action == NotifyCollectionChangedAction.Reset)
			{
				return TouchEverything;
			}
			// Old items come first, then new ones. A Replace therefore contributes both the
			// outgoing and the incoming items.
			List<object> items = (change.OldItems?.Cast<object>() ?? Enumerable.Empty<object>()).Concat(change.NewItems?.Cast<object>() ?? Enumerable.Empty<object>()).ToList();
			List<Guid> groups = items.OfType<CueGroup>().Select((CueGroup group) => group.ID).ToList();
			// A group's own cues count as touched together with cues named directly. For example,
			// removing a group holding two cues yields one group ID and two cue IDs.
			List<Guid> cues = items.OfType<CueGroup>().SelectMany((CueGroup group) => group.Cues).Concat(items.OfType<SlideCue>()).Select((SlideCue cue) => cue.ID).ToList();
			List<Guid> arrangements = items.OfType<Arrangement>().Select((Arrangement arrangement) => arrangement.ID).ToList();
			// The IDs are gathered into lists now, when the event fires, so the closure does not
			// read the items later after they may have changed. UnionWith merges them, so an ID
			// touched twice is kept once.
			return delegate(Touched t)
			{
				t.Groups.UnionWith(groups);
				t.Cues.UnionWith(cues);
				t.Arrangements.UnionWith(arrangements);
			};
		}

		/// <summary>
		/// Builds a closure that records group changes for one arrangement, keyed by its ID, so
		/// several events for one arrangement add up in one entry.
		/// </summary>
		private static Action<Touched> TouchGroups(Arrangement arrangement, NotifyCollectionChangedEventArgs change)
		{
			bool isReset = change.Action == NotifyCollectionChangedAction.Reset;
			bool isMove = change.Action == NotifyCollectionChangedAction.Move;
			// A Move only reorders, so it records no removed or added groups. Its groups come from
			// NewItems and go into the moved set instead.
			List<Guid> removed = (isMove ? new List<Guid>() : (change.OldItems?.OfType<CueGroup>().Select((CueGroup group) => group.ID).ToList() ?? new List<Guid>()));
			List<CueGroup> added = (isMove ? new List<CueGroup>() : (change.NewItems?.OfType<CueGroup>().ToList() ?? new List<CueGroup>()));
			List<Guid> moved = ((!isMove) ? new List<Guid>() : (change.NewItems?.OfType<CueGroup>().Select((CueGroup group) => group.ID).ToList() ?? new List<Guid>()));
			return delegate(Touched t)
			{
				// The arrangement's entry is created the first time a change for it is recorded.
				if (!t.ArrangementGroups.TryGetValue(arrangement.ID, out var value))
				{
					t.ArrangementGroups[arrangement.ID] = (value = new TouchedGroups());
				}
				value.Removed.UnionWith(removed);
				foreach (Guid item in removed)
				{
					// Net tracks, per group, adds minus removes within one batch. For example, a
					// group removed once and added back once ends at 0, while it still appears in
					// both Removed and Added.
					value.Net[item] = value.Net.GetValueOrDefault(item) - 1;
				}
				foreach (CueGroup item2 in added)
				{
					value.Net[item2.ID] = value.Net.GetValueOrDefault(item2.ID) + 1;
				}
				value.Added.UnionWith(added);
				value.Moved.UnionWith(moved);
				// The reset flag only ever turns on within a batch; later non-reset changes do not
				// clear it.
				value.IsReset |= isReset;
			};
		}
	}
}
