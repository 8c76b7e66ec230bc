/*
 * A cue that always holds one prop slide action wrapping a custom slide, created in the
 * constructor, and keeps it in sync with a stored entity cue. Bind ties the ID, the name and the
 * action list both ways. When the list changes on this side, the entity's actions are rebuilt as a
 * single prop slide action with its own binder. Playlist item and playlist node binding are
 * rejected with NotSupportedException. Parent collection ID and name raise the data-modified
 * handler when set, and Clone and Deserialize keep the single-slide-action shape.
 */
using System;
using System.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.DO.Transitions;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.DO.Triggering;
using Pro.Entity.Factory;
using Pro.Entity;
using Pro.Common.Components;
using System.Reactive.Linq;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Application;
using System.Reactive.Concurrency;

namespace ProPresenter.DO.Props
{
    public class PropCue : ProPresenterCue, IPropCue
    {
        private readonly IApp _app;
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        /// <summary>
        /// Each Bind stage takes an observable on this cue, an observable on the entity, a copy
        /// from this cue to the entity and a copy back. A change on either side is pushed through
        /// the matching copy.
        /// </summary>
        public IReadOnlyObjectBinder<IPropCue, Pro.Entity.ICue> Bind(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, Pro.Entity.ICue right)
        {
            var entityFactory = factoryProvider.EntityFactory;
            return new ObjectBinder<PropCue, Pro.Entity.ICue>(this, right)
                    .Bind(
                        l => l.WhenPropertyChanges(nameof(l.ID)),
                        r => r.Uuid.WhenValueChanges,
                        (l, r) => r.Uuid.Set(l.ID),
                        (r, l) => l.ID = r.Uuid.Value)
                    .Bind(
                        l => l.WhenPropertyChanges(nameof(l.Name)),
                        r => r.Name.WhenValueChanges,
                        (l, r) => r.Name.Set(l.Name),
                        (r, l) => l.SetCueName(r.Name.Value ?? string.Empty, false))
                    .Bind(
                        l => l.Actions.WhenCollectionChanges(),
                        r => r.Actions.WhenCollectionChanges,
                        (l, r) =>
                        {
                            // Builds the nested entity shape: an action whose type data is a
                            // slide, and whose slide is of the prop kind.
                            var slideActionData = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.ISlide>();
                            var slideType = entityFactory.Create<Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp>();
                            var action = entityFactory.Create<Pro.Entity.IAction>();
                            slideActionData.Value.Slide.Set(slideType);
                            action.ActionTypeData.Set(slideActionData);
                            // The nested binder syncs the slide action's own fields. It is seeded
                            // from this cue, so the new entity action starts out matching the
                            // current slide action.
                            var binder = PropSlideAction.CreateBinder(scheduler, factoryProvider, l.SlideAction, action);
                            binder.InitializeRightFromLeft();
                            action.RegisterLinkedDisposable(binder);
                            // Reset replaces every entity action with this one, so any change to
                            // this cue's action list rebuilds the entity list from scratch.
                            r.Actions.Reset(new[] { action });
                        },
                        (r, l) =>
                        {
                            // Takes the first entity action that is a slide of the prop kind.
                            // First throws InvalidOperationException if there is none, and any
                            // other actions are ignored.
                            var action = r.Actions.Items.First(a => a.ActionTypeData.Value is Pro.Entity.IAction.Types.IActionTypeData.ISlide d && d.Value.Slide.Value is Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp);
                            var binder = PropSlideAction.CreateBinder(scheduler, factoryProvider, l.SlideAction, action);
                            // Here the direction is reversed: the existing slide action is filled
                            // from the entity action.
                            binder.InitializeLeftFromRight();
                            action.RegisterLinkedDisposable(binder);
                        });
        }

        public override IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(
            IUiScheduler scheduler,
            Pro.Entity.IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            Pro.Entity.IPlaylistItem right)
        {
            // Prop cues bind only through the entity-cue overload above.
            throw new NotSupportedException();
        }

        public override IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(
            IUiScheduler scheduler,
            Pro.Entity.IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            Pro.Entity.IPlaylistNode right)
        {
            throw new NotSupportedException();
        }

        private Guid _parentCollectionID = Guid.Empty;
        public Guid ParentCollectionID
        {
            get => _parentCollectionID;
            set => SetValue(nameof(ParentCollectionID), ref _parentCollectionID, value, OnDataModified);
        }

        private string _parentCollectionName = string.Empty;
        public string ParentCollectionName
        {
            get => _parentCollectionName;
            set => SetValue(nameof(ParentCollectionName), ref _parentCollectionName, value, OnDataModified);
        }

        /// <summary>
        /// First throws InvalidOperationException when no PropSlideAction is in the list. This is
        /// the case between Actions.Clear and the re-adding of cloned items.
        /// </summary>
        public PropSlideAction SlideAction => Actions.OfType<PropSlideAction>().First();

        public override CueType Type => CueType.Slide;

        public PropCue(IApp app, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, TemplateSlide template = null)
            : base(true)
        {
            _app = app;
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
            // Changes to the action collection are reported as changes to the cue. Property
            // changes on the slide action are forwarded through RaiseLinkedValues.
            Actions.DataModified += OnDataModified;
            var action = new PropSlideAction(new CustomSlide(factoryProvider, transitionDescriptions, template), transitionDescriptions);
            action.PropertyChanged += RaiseLinkedValues;
            Actions.Add(action);
        }
        public void ChangeSize(Vector2<double> size)
        {
            SlideAction?.Slide.ChangeSize(size);
        }

        public override Pro.DO.Triggering.Cue Clone() => (PropCue)((ICloneable<IPropCue>)this).Clone();

        IPropCue ICloneable<IPropCue>.Clone()
        {
            // The template is not passed, so the new cue first gets a default slide action.
            var cue = new PropCue(_app, _factoryProvider, _transitionDescriptions)
            {
                Name = Name
            };
            // Removes that default action so only the cloned actions remain. Without this the
            // clone would hold two slide actions, and SlideAction would return the default one.
            cue.Actions.Clear();
            cue.ParentCollectionID = this.ParentCollectionID;
            cue.ParentCollectionName = this.ParentCollectionName;
            Actions.CloneItems().ForEach(cue.Actions.Add);
            return cue;
        }

        public override void Deserialize(Pro.SerializationInterop.RVProtoData.Cue data, ApplicationData applicationData)
        {
            // Marks every stored action as a prop slide before the base class reads them, so each
            // is restored as a prop slide action.
            data.Actions.ForEach(a => a.Type = Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.PropSlide);
            base.Deserialize(data, applicationData);
        }

        ActionCollection IPropCue.Actions => Actions;

        /// <summary>
        /// Forwards subscriptions on the interface event to the cue's own DataModified event.
        /// </summary>
        event Action<Pro.DO.Triggering.Cue> IPropCue.DataModified
        {
            add => DataModified += value;
            remove => DataModified -= value;
        }

        Pro.SerializationInterop.RVProtoData.Cue IPropCue.Serialize() => Serialize();
    }
}
