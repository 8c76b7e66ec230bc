/*
 * A built-in transition created from a single transition description. It is wrapped in a
 * non-renameable preset named after the description and linked to the collection holding it. Its
 * LoadParameters always starts from the description's standard values.
 */
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions.Standard
{
    /// <summary>
    ///     Standard transition type
    /// </summary>
    public class StandardTransition : TransitionBase
    {
        /*************************************************************************
         * Properties
         * ***********************************************************************/

        #region Properties

        /// <inheritdoc />
        public override TransitionType TransitionType => Pro.DO.Transitions.TransitionType.Standard;

        /// <summary>
        /// The collection this transition is in
        /// </summary>
        public StandardTransitionCollection Collection { get; }

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        internal StandardTransition(TransitionDescription description, StandardTransitionCollection collection) : base(new TransitionPreset(description, false))
        {
            Collection = collection;
        }

        #endregion

        /*************************************************************************
        * Methods
        * ***********************************************************************/

        #region Methods

        /// <inheritdoc />
        public override TransitionParameters LoadParameters()
        {
            // resetToStandard true takes default values from the description; canResetDuration
            // false makes OnReset leave the duration alone, so it stays at the DefaultDuration the
            // constructor copied from the description.
            return new TransitionParameters(Preset, true, false);
        }

        #endregion

    }
}
