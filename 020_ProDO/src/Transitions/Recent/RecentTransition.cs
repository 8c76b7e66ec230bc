/*
 * A transition made from a recently used preset. It is built either from stored preset data,
 * wrapped in a preset that cannot be renamed, or around an existing preset. LoadParameters starts
 * from the preset's saved values and duration instead of the description's defaults.
 */
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Transitions.Recent
{
    /// <summary>
    ///     Recent transition type
    /// </summary>
    public class RecentTransition : TransitionBase
    {
        /*************************************************************************
         * Properties
         * ***********************************************************************/

        #region Properties

        /// <inheritdoc />
        public override TransitionType TransitionType => Pro.DO.Transitions.TransitionType.Recent;

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        internal RecentTransition(ITransitionDescriptionCollection transitionDescriptions, Transition.Types.Preset protoPreset)
            : base(new TransitionPreset(transitionDescriptions, protoPreset, false)) { }

        /// <summary>
        /// Keeps the preset's own canRename; RecentTransitionCollection.Add passes a preset created
        /// renameable.
        /// </summary>
        internal RecentTransition(TransitionPreset preset)
            : base(preset) { }

        #endregion



        /*************************************************************************
         * Methods
         * ***********************************************************************/

        #region Methods

        /// <inheritdoc />
        public override TransitionParameters LoadParameters()
        {
            // With resetToStandard false, defaults come from Preset.Parameters and OnReset copies
            // its Duration; canResetDuration true allows that copy.
            return new TransitionParameters(Preset, false, true);
        }

        #endregion

    }
}
