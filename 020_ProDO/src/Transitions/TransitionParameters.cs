using System;

using System.Linq;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions.Descriptions;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;


namespace Pro.DO.Transitions
{
    /// <summary>
    ///     Hold all for a transitions needed parameters
    /// </summary>
    public partial class TransitionParameters : EffectParameters, IEquatable<TransitionParameters>
    {
        /*************************************************************************
         * Private Fields
         * ***********************************************************************/

        #region Fields

        // The current transition duration
        private TimeSlice _duration;

        // The favorite preset thats assigned to this parameter
        private TransitionPreset _preset;

        #endregion

        /*************************************************************************
         * Properties
         * ***********************************************************************/

        #region Properties

        /// <summary>
        ///     Gets the name
        /// </summary>
        public string Name
        {
            get
            {
                // The name comes from the preset when there is one, otherwise from the transition
                // description, and falls back to an empty string when neither exists.
                return Preset?.Name ?? TransitionDescription?.DisplayName ?? string.Empty;
            }
            set
            {
                // Only a preset carries a settable name, so a plain transition throws here instead
                // of silently dropping the value.
                if (Preset == null) throw new InvalidOperationException();
                Preset.Name = value;
            }
        }

        /// <summary>
        ///     Gets the transition description
        /// </summary>
        public TransitionDescription TransitionDescription => EffectDescription as TransitionDescription;

        /// <summary>
        ///     Gets if the transition supports a change of duration
        /// </summary>
        public bool SupportsDuration => TransitionDescription != null && TransitionDescription.SupportsDuration;

        /// <summary>
        ///     Gets or sets the transition duration
        /// </summary>
        public TimeSlice Duration
        {
            get { return _duration; }
            set
            {
                // Throw if setter cannot be used
                if (!SupportsDuration) throw new InvalidOperationException("Duration is not supported for this type");
                // Checked after SupportsDuration, so a parameter set that has no duration reports
                // that before it reports being locked.
                ThrowIfLocked();

                // Do set
                SetValue(nameof(Duration), ref _duration, value, OnParametersChanged);
            }
        }

        /// <summary>
        ///     Gets the transition preset
        /// </summary>
        public TransitionPreset Preset
        {
            get { return _preset; }
            // Moves the property-changed subscription from the old preset to the new one, so a
            // rename of the preset is raised again as a change of Name here.
            private set { SetValue(nameof(Preset), ref _preset, value, (o, n) => { if (o != null) o.PropertyChanged -= OnPresetPropertyChanged; if (n != null) n.PropertyChanged += OnPresetPropertyChanged; }); }
        }

        /// <summary>
        /// If true, standard values will be used in case of a favorit transition. If false, values you saved in your favorit will be used.
        /// </summary>
        public bool ResetToStandard { get; }

        /// <summary>
        /// If false, the initial duration values won't be changed by the effect values.
        /// </summary>
        public bool CanResetDuration { get; }


        #endregion

        /*************************************************************************
        * Constructors
        * ***********************************************************************/


        #region Constructors

        internal TransitionParameters(ITransitionDescriptionCollection transitionDescriptions, Transition protoTransition) : this(transitionDescriptions.FindDescription(Guid.Parse(protoTransition.Effect.RenderId)))
        {
            // Runs after the description constructor has applied defaults, so the stored duration
            // and effect values overwrite those defaults.
            Deserialize(protoTransition);
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="TransitionParameters" />.
        /// </summary>
        public TransitionParameters(TransitionDescription description) : base(description, true)
        {
            if (description != null)
            {
                // The default duration is set before Reset runs, so OnReset finds a value even
                // when it leaves the duration unchanged.
                _duration = description.DefaultDuration;
            }

            Preset = null;

            ResetToStandard = true;

            CanResetDuration = true;

            // Reset must come after Preset and the two flags are assigned, because OnReset and
            // GetDefaultValue read all three.
            Reset(true);
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="TransitionParameters" />.
        /// </summary>
        public TransitionParameters(TransitionPreset preset, bool resetToStandard = true, bool canResetDuration = true) : base(preset?.Parameters?.TransitionDescription, true)
        {
            if (TransitionDescription != null)
            {
                _duration = TransitionDescription.DefaultDuration;
            }

            // Assigned through the property so that the name-change subscription is attached.
            Preset = preset;

            ResetToStandard = resetToStandard;

            CanResetDuration = canResetDuration;

            // With a preset and resetToStandard false, this reset takes the preset's saved values
            // instead of the description defaults.
            Reset(true);
        }

        #endregion



        /***********************************************************************************************************************************************************
        * Methods
        * *********************************************************************************************************************************************************/


        #region Methods

        /// <summary>
        /// Resets the duration
        /// </summary>
        protected override void OnReset()
        {
            base.OnReset();

            // In case of a favorite, check if it changed. If so, update duration
            if (SupportsDuration && CanResetDuration)
            {
                // A favourite that keeps its own values takes the preset's duration; anything else
                // falls back to the description default.
                if (Preset != null && !ResetToStandard)
                {
                    if (Preset.Parameters != null)
                    {
                        // Save favorite excluded duration! Thats standard.
                        Duration = Preset.Parameters.Duration;
                    }
                }
                else if (TransitionDescription != null)
                    Duration = TransitionDescription.DefaultDuration;
            }
        }

        /// <summary>
        /// Returns the default value, look up the preset values if preset isnt null
        /// </summary>
        protected override object GetDefaultValue(ParameterDescriptionBase parameter)
        {
            // When a preset's own values are used and the preset has no parameters, the default is
            // null rather than the description default.
            if(Preset != null && !ResetToStandard)
            {               
                return Preset.Parameters?.GetValue(parameter);
            }

            return base.GetDefaultValue(parameter);
        }


        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return obj is TransitionParameters && Equals((TransitionParameters)obj);
        }

        /// <inheritdoc />
        public bool Equals(TransitionParameters other)
        {
            // The plain equality ignores the name, so two favourites that differ only by name
            // still compare equal.
            return other != null && Equals(other, false, true);
        }

        public bool Equals(TransitionParameters other, bool ignoreDuration, bool ignoreName = false)
        {
            if (!base.Equals(other))
                return false;
            // base.Equals runs first, so it must handle a null other before the Duration access
            // below.
            if (!ignoreDuration && Duration != other.Duration)
                return false;

            if (!ignoreName && Name != other.Name)
                return false;

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Uses the base hash, which GenerateHashCode extends with Duration and leaves out the
            // name, keeping it consistent with Equals.
            return base.GetHashCode();
        }

        /// <inheritdoc />
        protected override int GenerateHashCode()
        {
            return HashCodeHelper.GenerateHashCode(base.GenerateHashCode(), Duration);
        }

        /// <inheritdoc />
        public override EffectParameters CopyFrom(EffectParameters source)
        {
            base.CopyFrom(source);
            // Set duration
            if (SupportsDuration)
            {
                // The cast throws when the source is not a TransitionParameters, and the setter
                // throws while this instance is locked.
                Duration = ((TransitionParameters)source).Duration; // Exception in case of invalid types, this is acceptable
            }
            return this;
        }

        /// <summary>
        ///     Serializes this transition
        /// </summary>
        /// <summary>
        /// The ID of the favorite these parameters are linked to, if any.
        /// </summary>
        public Guid? FavoriteId => Preset is { IsFavorite: true } preset ? preset.ID : null;

        /// <summary>
        /// Links these parameters to <paramref name="favorite"/>, which became available after
        /// they were read, when the favorite has the same transition.
        /// </summary>
        public void ResolveFavorite(TransitionPreset favorite)
        {
            if (favorite?.Parameters?.EffectDescription == EffectDescription)
            {
                Preset = favorite;
            }
        }

        /// <summary>
        /// The transition a stored one stands for. A stored transition carries its effect (with
        /// its render ID) and duration itself, so it is read as stored; the favorite it names is
        /// linked afterwards (ResolveFavorite).
        /// </summary>
        public static Transition ResolveSerializedTransition(Transition protoTransition) => protoTransition;

        public Transition Serialize()
        {
            // Duration is stored in seconds. FavoriteUuid is null when no preset is attached.
            Transition transition = new Transition
            {
                Duration = Duration.TotalSeconds,
                Effect = base.Serialize(),
                FavoriteUuid = Preset?.ID.ToUUID()
            };

            return transition;
        }

        /// <summary>
        ///     Deserializes the content from the parameters
        /// </summary>
        public void Deserialize(Transition protoTransition)
        {
            // Set duration
            if (SupportsDuration)
            {
                // The stored duration is ignored for transitions that have no duration, because
                // the setter would throw.
                Duration = TimeSlice.FromSeconds(protoTransition.Duration);
            }

            // Set effect
            base.Deserialize(protoTransition.Effect);
        }

        /// <summary>
        /// Event for preset changed. Just take over the name if needed
        /// </summary>
        private void OnPresetPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of the preset's name is raised again, because Name is the only
            // property of this class that the preset drives.
            if(e.PropertyName == nameof(Name))
            {
                OnPropertyChanged(nameof(Name));
            }
        }

        #endregion
    }

    public partial class TransitionParameters
    {
        /*************************************************************************
         * Operators
         * ***********************************************************************/

        #region Operators

        /// <summary>
        ///     Equality
        /// </summary>
        public static bool operator ==(TransitionParameters lhs, TransitionParameters rhs)
        {
            return IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        /// <summary>
        ///     Inequality
        /// </summary>
        public static bool operator !=(TransitionParameters lhs, TransitionParameters rhs)
        {
            return !IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        #endregion
    }
}
