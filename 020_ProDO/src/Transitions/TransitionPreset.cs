using System;

using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;

namespace Pro.DO.Transitions
{
    /// <summary>
    ///     Manages the transition favorite presets
    /// </summary>
    public partial class TransitionPreset : NotifyPropertyChangedBase, IEquatable<TransitionPreset>
    {
        /*************************************************************************
         * Private Fields
         *  ***********************************************************************/

        #region Fields

        // The name
        private string _name;

        // The parameters
        private TransitionParameters _parameters;

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of <see cref="TransitionPreset" />.
        /// </summary>
        internal TransitionPreset(ITransitionDescriptionCollection transitionDescriptions, Transition.Types.Preset protoPreset, bool canRename) : this(
            protoPreset.Name,
            new TransitionParameters(transitionDescriptions, protoPreset.Transition),
            canRename)
        {
            // Keeps the stored identity. Otherwise the initializer's new Guid would break equality
            // with the saved favourite and with the FavoriteUuid references to it.
            ID = protoPreset.Uuid.ToGuid();
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="TransitionPreset" />.
        /// </summary>
        /// <param name="description">The transition type of the preset</param>
        /// <param name="canRename">If rename is allowed for this preset </param>
        public TransitionPreset(Descriptions.TransitionDescription description, bool canRename) : this(
            description?.DisplayName ?? string.Empty,
            new TransitionParameters(description),
            canRename)
        {
        }

        #endregion


        /*************************************************************************
        * Properties
        * ***********************************************************************/

        #region Properties


        /// <summary>
        ///     Gets if renaming the preset in the ui is supported
        /// </summary>
        public bool CanRename { get; }

        /// <summary>
        /// Favorites are the presets the user made and names; only they can be renamed.
        /// </summary>
        public bool IsFavorite => CanRename;

        /// <summary>
        ///     Gets the unique ID
        /// </summary>
        public Guid ID { get; internal set; } = Guid.NewGuid();

        /// <summary>
        ///     Gets the name of the preset
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                // Built-in and recent presets are created with canRename false, so renaming one of
                // them throws.
                if (CanRename == false) throw new NotSupportedException();
                SetValue(nameof(Name), ref _name, value);
            }
        }

        /// <summary>
        ///     Gets the parameters
        /// </summary>
        public TransitionParameters Parameters
        {
            get { return _parameters; }
            private set { SetValue(nameof(Parameters), ref _parameters, value); }
        }

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        internal TransitionPreset(string name, TransitionParameters parameters, bool canRename)
        {
            _name = name;
            CanRename = canRename;

            // Locks the parameters, so a preset's stored values cannot be edited in place; a
            // change has to go through UpdateParameters.
            UpdateParameters(parameters);
        }


        #endregion

        /*************************************************************************
         * Methods
         * ***********************************************************************/

        #region Methods

        internal void UpdateParameters(TransitionParameters parameters)
        {
            // Locks the caller's instance itself, so an instance passed in cannot be changed
            // afterwards.
            parameters.Lock();

            Parameters = parameters;
        }

        /// <summary>
        ///     Serializes the effect
        /// </summary>
        public Transition.Types.Preset Serialize()
        {
            return new Transition.Types.Preset
            {
                Name = Name,
                Transition = Parameters?.Serialize(),
                Uuid = ID.ToUUID()
            };
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return obj is TransitionPreset && Equals((TransitionPreset)obj);
        }

        /// <inheritdoc />
        public bool Equals(TransitionPreset other)
        {
            // Equality uses the ID and description type only. A preset without parameters never
            // equals anything, not even itself.
            return other?.Parameters != null && Parameters != null &&
                ID == other.ID &&
                Parameters.TransitionDescription == other.Parameters.TransitionDescription;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the ID that equality also uses, so a rename or parameter update leaves it
            // unchanged.
            return ID.GetHashCode();
        }

        #endregion
    }

    public partial class TransitionPreset
    {
        /*************************************************************************
         * Operators
         * ***********************************************************************/

        #region Operators

        /// <summary>
        ///     Equality
        /// </summary>
        public static bool operator ==(TransitionPreset lhs, TransitionPreset rhs)
        {
            return IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        /// <summary>
        ///     Inequality
        /// </summary>
        public static bool operator !=(TransitionPreset lhs, TransitionPreset rhs)
        {
            return !IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        #endregion
    }
}
