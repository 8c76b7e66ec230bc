using System;

using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Effects.Descriptions;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Transitions.Descriptions
{
    /// <summary>
    /// Describes a transition
    /// </summary>
    public partial class TransitionDescription: EffectDescription, IEquatable<TransitionDescription>
    {
        /*************************************************************************
           * Known transition ids
           * ***********************************************************************/

        /// <summary>
        /// Known id for the CUT transition
        /// </summary>
        public static readonly Guid CutTransitionID = new Guid("AB29D07B-E9E2-4E0A-93BD-AD3EA58120FA");

        /// <summary>
        /// Known id for the AUTO transition
        /// </summary>
        public static readonly Guid AutoTransitionID = new Guid("EC52A828-AD85-4602-B70C-1DEE7C904DB6");

        /*************************************************************************
         * Properties
         * ***********************************************************************/

        #region Properties

        /// <summary>
        ///     Gets the default duration of this transition
        /// </summary>
        public TimeSlice DefaultDuration { get; }

        /// <summary>
        ///     Gets if the transition supports alternated duration
        /// </summary>
        public bool SupportsDuration { get; }

        /// <summary>
        ///     The effect category the engine gives transitions that animate an element's text
        /// </summary>
        public const string TextAnimationCategory = "Text";

        /// <summary>
        ///     Gets if the transition animates the text of an element rather than the element
        /// </summary>
        public bool IsTextAnimation => string.Equals(Category, TextAnimationCategory, StringComparison.OrdinalIgnoreCase);

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of <see cref="TransitionDescription" />.
        /// </summary>
        public TransitionDescription(Transition protoTransition) : base(protoTransition.Effect)
        {
            DefaultDuration = TimeSlice.FromSeconds(protoTransition.Duration);
            // A zero default duration is what marks a transition as having no adjustable duration.
            SupportsDuration = DefaultDuration != TimeSlice.Zero;
        }

        #endregion


        /*************************************************************************
         * Methods
         * ***********************************************************************/

        #region Methods

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return obj is TransitionDescription && Equals((TransitionDescription)obj);
        }

        /// <inheritdoc />
        public bool Equals(TransitionDescription other)
        {
            // Two descriptions must also share default duration and duration support, beyond the
            // base effect equality.
            return base.Equals(other) && DefaultDuration == other.DefaultDuration && SupportsDuration == other.SupportsDuration;
        }

        /// <inheritdoc />
        protected override int GenerateHashCode()
        {
            return HashCodeHelper.GenerateHashCode(base.GenerateHashCode(), DefaultDuration, SupportsDuration);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return GenerateHashCode();
        }

        #endregion
    }

    public partial class TransitionDescription
    {
        /*************************************************************************
         * Operators
         * ***********************************************************************/

        #region Operators

        /// <summary>
        ///     Equality
        /// </summary>
        public static bool operator ==(TransitionDescription lhs, TransitionDescription rhs)
        {
            return IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        /// <summary>
        ///     Inequality
        /// </summary>
        public static bool operator !=(TransitionDescription lhs, TransitionDescription rhs)
        {
            return !IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        #endregion
    }
}
