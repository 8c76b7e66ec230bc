/*
 * Models how one slide element animates in or out: a selected transition, a start mode and a
 * delay. FromEntity builds one from an entity, and CreateBinder keeps the model and the entity in
 * sync in both directions on the UI scheduler. Serialize and Deserialize map the same data to and
 * from protobuf objects. The public setters pass SetValue a callback that commits to the optional
 * UndoStack and raises DataModified. Edits to the current transition's parameters raise the same
 * notifications through a ParametersChanged subscription that always moves to the newly selected
 * transition.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.ISlide.Types.IElement.Types;
using Pro.Localization;
using ProPresenter.DO.Transitions;
using ProData = Pro.SerializationInterop.RVProtoData;
using BuildObj = Pro.Entity.ISlide.Types.IElement.Types.IBuild;

namespace ProPresenter.DO.Slide.Builds
{
    public class Build : LinkedNotifyPropertyChangedBase, IBuild
    {
        #region DeSeraibilaztion
        /// <summary>
        /// Returns null when the entity has no transition or the transition cannot be resolved
        /// against the descriptions. ID, Start and Delay are not read from the entity here, so they
        /// keep the defaults set by the constructor.
        /// </summary>
        public static Build FromEntity(SlideElementBase element, BuildObj entity, ITransitionDescriptionCollection transitionDescriptions)
        {
            ITransition? transitionEntity = entity.Transition.Value;
            TransitionParameters? transition = transitionEntity?.ToTransition(transitionDescriptions);
            if (transition is null) return null;


            return new Build(element, transition, transitionDescriptions);
        }
        #endregion DeSerialization

        #region Binding

        /// <summary>
        /// Binds the view model to the entity.
        /// </summary>
        /// <param name="value">The entity.</param>
        /// <returns>A binder for the view model and an entity, which synchronizes the properties between each.</returns>
        public static ObjectBinder<Build, BuildObj> CreateBinder(Build buildIn, BuildObj value, IEntityFactory entityFactory, IUiScheduler uiScheduler)
        {
            // In each Bind, the third lambda copies the model into the entity and the fourth
            // copies the entity into the model. Delay goes to the entity as a double of seconds.
            // Entity-to-model updates for Delay and Start write the fields through SetValue
            // directly, skipping the public setters, so they commit no undo step.
            return new ObjectBinder<Build, BuildObj>(buildIn, value)
                .Bind(model => model.WhenPropertyChanges(nameof(Build.ID)),
                            entity => entity.Uuid.WhenValueChanges,
                            (model, entity) => entity.Uuid.Set(model.ID),
                            (entity, model) => model.ID = entity.Uuid.Value,
                            null,
                            uiScheduler.Scheduler)
                // DelayTime
                .Bind(l => l.WhenPropertyChanges(nameof(Build.Delay)),
                            r => r.DelayTime.WhenValueChanges,
                            (l, r) => r.DelayTime.Set(l.Delay.TotalSeconds),
                            (r, l) => l.SetValue(nameof(Build.Delay), ref l._delay, TimeSlice.FromSeconds(r.DelayTime.Value)),
                            null,
                            uiScheduler.Scheduler)
                .Bind(l => l.WhenPropertyChanges(nameof(Build.Start)),
                            r => r.Start.WhenValueChanges,
                            (l, r) => r.Start.Set(l.Start.ToEntity()),
                            (r, l) => l.SetValue(nameof(Build.Start), ref l._start, r.Start.Value.Deserialize()),
                            null,
                            uiScheduler.Scheduler)
                .Bind(
                    m => m.WhenPropertyChanges(nameof(Build.SelectedTransition)),
                    e => e.Transition.WhenAnyValueChanges,
                    (model, entity) =>
                    {
                        // Each model change builds a fresh ITransition entity and replaces the
                        // whole Transition value instead of editing the existing one.
                        ITransition transitionEntity = entityFactory.Create<ITransition>();
                        TransitionHelper.BindOutboundTransition(transitionEntity, entityFactory, model.SelectedTransition);
                        entity.Transition.Set(transitionEntity);
                    },
                    (entity, model) => TransitionHelper.ApplyRequiredInboundTransition(
                        entity.Transition.Value!,
                        entityFactory,
                        model._transitionDescriptions,
                        () => model._selectedTransition,
                        transition =>
                        {
                            model.SetValue(
                                nameof(Build.SelectedTransition),
                                ref model._selectedTransition,
                                transition,
                                (o, n) =>
                                {
                                    o.ParametersChanged -= model.Transition_ParametersChanged;
                                    n.ParametersChanged += model.Transition_ParametersChanged;
                                    model.OnPropertyChanged(nameof(Description));
                                },
                                null,
                                true);
                        },
                        () => model.OnPropertyChanged(nameof(Description))),
                    null,
                    uiScheduler.Scheduler)
                
                .DoBeforeInitializeRightFromLeft(() =>
                {
                    // Makes the entity point at the owning element before the entity is first
                    // filled from the model, writing only when the IDs differ.
                    if (value.ElementUuid.Value != buildIn.Element.ID)
                    {
                        value.ElementUuid.Set(buildIn.Element.ID);
                    }
                });
        }

        #endregion Binding

        /// <summary>
        /// Starts as a new random Guid and is replaced by Deserialize or by the entity through the
        /// binder.
        /// </summary>
        public Guid ID { get; private set; } = Guid.NewGuid();

        public string Name => Element.Name;

        /// <summary>
        /// For a build-in whose transition description is named "Dissolve", this gives the
        /// localized build-in subtitle, a space, then "Dissolve". With no description, the text
        /// ends in a space.
        /// </summary>
        public string? Description => $"{LocalizedStrings.Get(IsBuildIn ? "EDITOR_BUILD_IN_subtitle" : "EDITOR_BUILD_OUT_subtitle")} {SelectedTransition.TransitionDescription?.Name}";

        public SlideElementBase Element { get; }

        public UndoStack? UndoStack { get; set; }

        public event Action? DataModified;

        #region Transition

        /// <summary>
        /// Also written by reference from the binder, so the ParametersChanged subscription must
        /// follow every replacement.
        /// </summary>
        private TransitionParameters _selectedTransition;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        public TransitionParameters SelectedTransition
        {
            get => _selectedTransition;
            set
            {
                // The callback commits the old and new values to undo first, then moves the
                // parameter subscription, then refreshes Description and signals the data change.
                SetValue(nameof(SelectedTransition), ref _selectedTransition, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.BuildTransition.ToAction(), this, nameof(SelectedTransition), o, n);

                    o.ParametersChanged -= Transition_ParametersChanged;
                    n.ParametersChanged += Transition_ParametersChanged;

                    OnPropertyChanged(nameof(Description));
                    OnDataModified();
                });
            }
        }

        #endregion Transition

        #region Start

        private StartMode _start;

        public StartMode Start
        {
            get => _start;
            set => SetValue(nameof(Start), ref _start, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.BuildStartMode.ToAction(), this, nameof(Start), o, n);

                OnDataModified();
            });
        }

        #endregion Start

        #region Delay

        private TimeSlice _delay;

        public TimeSlice Delay
        {
            get => _delay;
            set => SetValue(nameof(Delay), ref _delay, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.BuildDelay.ToAction(), this, nameof(Delay), o, n);

                OnDataModified();
            });
        }

        #endregion Delay

        /// <summary>
        /// Uses reference identity, so a copy is a build-in only once it is the exact instance
        /// stored in Element.BuildIn.
        /// </summary>
        public bool IsBuildIn => ReferenceEquals(this, Element.BuildIn);

        /// <summary>
        /// Name is linked to Element.Name, so a property change on the element re-raises Name here
        /// through RaiseLinkedValues.
        /// </summary>
        public Build(SlideElementBase element, TransitionParameters transition, ITransitionDescriptionCollection transitionDescriptions)
        {
            Element = element;

            _selectedTransition = transition;
            _selectedTransition.ParametersChanged += Transition_ParametersChanged;

            _transitionDescriptions = transitionDescriptions;

            LinkProperties(nameof(Name), nameof(Element.Name));
            Element.PropertyChanged += RaiseLinkedValues;
        }

        /// <summary>
        /// Takes an owned copy of the other build's transition. UndoStack is still null while the
        /// constructor runs, so setting Start and Delay here commits nothing.
        /// </summary>
        public Build(SlideElementBase element, Build other)
            : this(element, other.SelectedTransition.ToOwnedCopy(), other._transitionDescriptions)
        {
            Start = other.Start;
            Delay = other.Delay;
        }

        /// <summary>
        /// Compares only what affects rendering: the transition (with the given flags), the start
        /// mode and the delay. ID and the owning element are ignored, and anything that is not a
        /// Build is unequal.
        /// </summary>
        public bool RenderEquals([NotNullWhen(true)] IBuild? other)
        {
            if (other is not Build otherBuild)
                return false;
            return _selectedTransition.Equals(otherBuild._selectedTransition, false, true)
                    && _start == otherBuild._start
                    && _delay == otherBuild._delay;
        }

        /// <summary>
        /// Hashes the same three fields that RenderEquals compares.
        /// </summary>
        public int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(_selectedTransition, _start, _delay);
        }

        private void OnDataModified() => DataModified?.Invoke();

        /// <summary>
        /// The delay is stored as seconds, and both IDs are converted to the protobuf UUID form.
        /// </summary>
        protected internal ProData.Slide.Types.Element.Types.Build Serialize() => new ProData.Slide.Types.Element.Types.Build()
        {
            Uuid = ID.ToUUID(),
            ElementUUID = Element.ID.ToUUID(),
            Start = _start.Serialize(),
            DelayTime = Delay.TotalSeconds,
            Transition = SelectedTransition.Serialize()
        };

        /// <summary>
        /// Goes through the public setters, so each assignment can commit an undo step and raise
        /// DataModified. The transition comes in as an argument, and data.Transition is not read.
        /// </summary>
        protected internal void Deserialize(ProData.Slide.Types.Element.Types.Build data, TransitionParameters transition)
        {
            ID = data.Uuid.ToGuid();
            Start = data.Start.Deserialize();
            Delay = TimeSlice.FromSeconds(data.DelayTime);
            SelectedTransition = transition;
        }

        /// <summary>
        /// A parameter edit on the selected transition counts as a data change, just like picking a
        /// new transition.
        /// </summary>
        private void Transition_ParametersChanged(EffectParameters parameters)
        {
            OnPropertyChanged(nameof(Description));
            OnDataModified();
        }

        /// <summary>
        /// Total time in seconds. For example, a 1.5 s transition with a 0.5 s delay gives 2.0.
        /// </summary>
        public double GetBuildDuration()
        {
            return SelectedTransition.Duration.TotalSeconds + Delay.TotalSeconds;
        }
    }
}
