/*
 * Represents a prop cue as a cue that owns a prop slide action wrapping a custom slide, and keeps
 * it in sync with an entity cue. The constructor creates that slide action, adds it to the action
 * collection and forwards action changes to the cue's data-modified notification. Bind links the
 * cue's ID, name and slide action to an entity ICue in both directions, and the playlist-item and
 * playlist-node Bind overloads are rejected. Clone rebuilds the action list from cloned items.
 * Deserialize marks every incoming action as destination-specific before base deserialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Props
{
    public class PropCue : ProPresenterCue, IPropCue
    {
        private readonly IApp _app;
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private Guid _parentCollectionID;
        private string _parentCollectionName;

        /// <summary>
        /// Builds a binder with three two-way syncs (ID, name, slide action); each sync pairs a
        /// left-change observable with a right-change observable and a copy delegate for each
        /// direction. The scheduler and factory provider are captured by the slide-action sync to
        /// build a nested binder. The caller receives the binder uninitialized and chooses the
        /// initialization direction.
        /// </summary>
        public Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenter.DO.Props.IPropCue, Pro.Entity.ICue> Bind(IUiScheduler scheduler, ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider, Pro.Entity.ICue right)
        {
            IEntityFactory entityFactory = factoryProvider.EntityFactory;
            ObjectBinder<PropCue, ICue> binder = new ObjectBinder<PropCue, ICue>(this, right);
            binder.Bind<PropertyChangedEventArgs, Guid>((Func<PropCue, IObservable<PropertyChangedEventArgs>>)((PropCue l) => l.WhenPropertyChanges("ID")), (Func<ICue, IObservable<Guid>>)((ICue r) => r.Uuid.WhenValueChanges), (Action<PropCue, ICue>)delegate(PropCue l, ICue r)
            {
                r.Uuid.Set(l.ID);
            }, (Action<ICue, PropCue>)delegate(ICue r, PropCue l)
            {
                l.ID = r.Uuid.Value;
            }, (System.Reactive.Concurrency.IScheduler)null, (System.Reactive.Concurrency.IScheduler)null, "Sync ID").Bind<PropertyChangedEventArgs, string>((Func<PropCue, IObservable<PropertyChangedEventArgs>>)((PropCue l) => l.WhenPropertyChanges("Name")), (Func<ICue, IObservable<string>>)((ICue r) => r.Name.WhenValueChanges), (Action<PropCue, ICue>)delegate(PropCue l, ICue r)
            {
                r.Name.Set(l.Name);
            }, (Action<ICue, PropCue>)delegate(ICue r, PropCue l)
            {
                // A null entity name is stored as an empty string.
                l.SetCueName(r.Name.Value ?? string.Empty, false);
            }, (System.Reactive.Concurrency.IScheduler)null, (System.Reactive.Concurrency.IScheduler)null, "Sync Name").Bind<IImmutableObservableCollection<Pro.DO.Triggering.IAction>, IReadOnlyList<IAction>>((Func<PropCue, IObservable<IImmutableObservableCollection<Pro.DO.Triggering.IAction>>>)((PropCue l) => ((IImmutableObservableCollection<Pro.DO.Triggering.IAction>)l.Actions).WhenCollectionChanges<Pro.DO.Triggering.IAction>()), (Func<ICue, IObservable<IReadOnlyList<IAction>>>)((ICue r) => r.Actions.WhenCollectionChanges), (Action<PropCue, ICue>)delegate(PropCue l, ICue r)
            {
                // Left-to-right sync builds a fresh entity action: slide type data holding a prop
                // slide, attached to a new IAction.
                IAction.Types.IActionTypeData.ISlide slideData = entityFactory.Create<IAction.Types.IActionTypeData.ISlide>();
                IAction.Types.ISlideType.Types.ISlide.IProp propSlide = entityFactory.Create<IAction.Types.ISlideType.Types.ISlide.IProp>();
                IAction action = entityFactory.Create<IAction>();
                ((IObservableProperty<IAction.Types.ISlideType.Types.ISlide>)((IObservableProperty<IAction.Types.ISlideType>)slideData).Value.Slide).Set((IAction.Types.ISlideType.Types.ISlide)propSlide);
                ((IObservableProperty<IAction.Types.IActionTypeData>)action.ActionTypeData).Set((IAction.Types.IActionTypeData)slideData);
                // Reset replaces the entity's whole action list, so it ends up with exactly this
                // one action whenever the cue's actions change.
                r.Actions.Reset((IEnumerable<IAction>)new IAction[1] { action });
                // A nested binder links the cue's PropSlideAction to the new entity action.
                // Initializing right-from-left pushes the cue's slide data into the entity.
                IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, IAction> actionBinder = PropSlideAction.CreateBinder(scheduler, factoryProvider, l.SlideAction, action);
                ((IReadOnlyObjectBinder)actionBinder).InitializeRightFromLeft();
                ((IEntity)action).RegisterLinkedDisposable((IDisposable)actionBinder);
            }, (Action<ICue, PropCue>)delegate(ICue r, PropCue l)
            {
                // Right-to-left sync finds the first entity action whose type data is a slide
                // holding a prop slide. First throws InvalidOperationException if the entity has
                // no such action.
                IAction action = Enumerable.First<IAction>((IEnumerable<IAction>)r.Actions.Items, (Func<IAction, bool>)((IAction a) => ((IObservableProperty<IAction.Types.IActionTypeData>)a.ActionTypeData).Value is IAction.Types.IActionTypeData.ISlide o && ((IObservableProperty<IAction.Types.ISlideType.Types.ISlide>)((IObservableProperty<IAction.Types.ISlideType>)o).Value.Slide).Value is IAction.Types.ISlideType.Types.ISlide.IProp));
                // Here the nested binder is initialized left-from-right, so the entity's slide
                // data overwrites the cue's slide action.
                IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, IAction> actionBinder = PropSlideAction.CreateBinder(scheduler, factoryProvider, l.SlideAction, action);
                ((IReadOnlyObjectBinder)actionBinder).InitializeLeftFromRight();
                ((IEntity)action).RegisterLinkedDisposable((IDisposable)actionBinder);
            }, (System.Reactive.Concurrency.IScheduler)null, (System.Reactive.Concurrency.IScheduler)null, "Sync Slide Action");
            return binder;
        }

        /// <summary>
        /// Prop cues cannot bind to playlist items; only the ICue overload above is usable.
        /// </summary>
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenter.DO.Cues.ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, Pro.DO.Triggering.IActionBinderFactory actionBinderFactory, Pro.Entity.IPlaylistItem right)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Binding to playlist nodes is likewise unsupported.
        /// </summary>
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenter.DO.Cues.ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, Pro.DO.Triggering.IActionBinderFactory actionBinderFactory, Pro.Entity.IPlaylistNode right)
        {
            throw new NotSupportedException();
        }

        public Guid ParentCollectionID
        {
            get
            {
                return _parentCollectionID;
            }
            set
            {
                // SetValue stores the value and runs OnDataModified, so a parent-collection change
                // counts as a data modification.
                SetValue(nameof(ParentCollectionID), ref _parentCollectionID, value, delegate
                {
                    OnDataModified();
                });
            }
        }

        public string ParentCollectionName
        {
            get
            {
                return _parentCollectionName;
            }
            set
            {
                SetValue(nameof(ParentCollectionName), ref _parentCollectionName, value, new Action(OnDataModified));
            }
        }

        /// <summary>
        /// Returns the first PropSlideAction among the actions. First throws if none is present,
        /// for example between clearing and refilling the actions.
        /// </summary>
        public PropSlideAction SlideAction => Enumerable.First<PropSlideAction>(Enumerable.OfType<PropSlideAction>((IEnumerable)base.Actions));

        public override CueType Type => CueType.Slide;

        public PropCue(IApp app, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, TemplateSlide template = null)
            : base(makeActionsUnique: true)
        {
            _parentCollectionID = Guid.Empty;
            _parentCollectionName = string.Empty;
            _app = app;
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
            // Any modification inside the action collection is reported as a modification of this
            // cue.
            base.Actions.DataModified += new Action(OnDataModified);
            // Each new cue gets its own slide action around a new CustomSlide built from the
            // optional template. Its property changes are relayed through RaiseLinkedValues.
            PropSlideAction item = new PropSlideAction(new CustomSlide(factoryProvider, transitionDescriptions, template), transitionDescriptions);
            ((NotifyPropertyChangedBase)item).PropertyChanged += new PropertyChangedEventHandler(RaiseLinkedValues);
            base.Actions.Add((Pro.DO.Triggering.IAction)item);
        }

        public void ChangeSize(Vector2<double> size)
        {
            // Resizing is delegated to the slide held by the slide action.
            SlideAction?.Slide.ChangeSize(size);
        }

        IPropCue Pro.Common.Components.ICloneable<IPropCue>.Clone()
        {
            // The constructor adds a fresh default slide action, and the template is not passed.
            PropCue obj = new PropCue(_app, _factoryProvider, _transitionDescriptions)
            {
                Name = Name
            };
            // Clearing removes that default action so the list holds only the clones added below,
            // which keeps a single slide action instead of two.
            obj.Actions.Clear();
            obj.ParentCollectionID = ParentCollectionID;
            obj.ParentCollectionName = ParentCollectionName;
            ((IEnumerable<Pro.DO.Triggering.IAction>)base.Actions).CloneItems<Pro.DO.Triggering.IAction>().ForEach<Pro.DO.Triggering.IAction>(new Action<Pro.DO.Triggering.IAction>(obj.Actions.Add));
            return obj;
        }

        public override void Deserialize(Pro.SerializationInterop.RVProtoData.Cue data, ApplicationData applicationData)
        {
            ((IEnumerable<Pro.SerializationInterop.RVProtoData.Action>)data.Actions).ForEach(delegate(Pro.SerializationInterop.RVProtoData.Action a)
            {
                // Every action in the incoming data is rewritten to DestinationSpecific before
                // base deserialization reads it. This mutates the caller's data object.
                a.Type = Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.DestinationSpecific;
            });
            base.Deserialize(data, applicationData);
        }

        /// <summary>
        /// The explicit interface member exposes the base action collection.
        /// </summary>
        Pro.DO.Triggering.ActionCollection IPropCue.Actions
        {
            get
            {
                return base.Actions;
            }
        }

        /// <summary>
        /// Handlers added through IPropCue are attached to, and removed from, the base DataModified
        /// event.
        /// </summary>
        event Action<Pro.DO.Triggering.Cue> IPropCue.DataModified
        {
            add
            {
                base.DataModified += value;
            }
            remove
            {
                base.DataModified -= value;
            }
        }

        /// <summary>
        /// Serialization is delegated unchanged to the base cue.
        /// </summary>
        Pro.SerializationInterop.RVProtoData.Cue IPropCue.Serialize()
        {
            return base.Serialize();
        }
    }
}
