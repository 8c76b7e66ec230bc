/*
 * A transition backed by a named, renameable preset that keeps a reference to the favorites
 * collection it belongs to. It is built either from stored preset data, which is wrapped in a
 * renameable TransitionPreset, or around an existing preset. LoadParameters hands out parameters
 * seeded from the preset's saved values. SaveChanges writes edited parameters back into the preset
 * as a fresh copy, but only for parameters loaded from this same preset.
 */
using Pro.Common.Utility;
using Pro.DO.Transitions.Descriptions;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;

namespace Pro.DO.Transitions.Favorite
{
    /// <summary>
    ///     Favorite transition type
    /// </summary>
    public class FavoriteTransition : TransitionBase
    {
        /*************************************************************************
         * Properties
         * ***********************************************************************/

        #region Properties

        /// <inheritdoc />
        public override TransitionType TransitionType => Pro.DO.Transitions.TransitionType.Favorite;

        /// <summary>
        /// The collection
        /// </summary>
        public FavoriteTransitionCollection Collection { get; }

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        internal FavoriteTransition(ITransitionDescriptionCollection transitionDescriptions, Transition.Types.Preset protoPreset, FavoriteTransitionCollection collection)
            : base(new TransitionPreset(transitionDescriptions, protoPreset, true))
        {
            Collection = collection;
        }

        /// <summary>
        /// Wraps an existing preset as it is, keeping whatever canRename it was built with; the
        /// collection's Add and SyncedFileParse both create theirs renameable.
        /// </summary>
        internal FavoriteTransition(TransitionPreset preset, FavoriteTransitionCollection collection): base(preset)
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
            // With resetToStandard false, default values and the duration come from
            // Preset.Parameters rather than the description's standard values; canResetDuration
            // true lets OnReset apply that saved duration.
            return new TransitionParameters(Preset, false, true);
        }

        /// <inheritdoc />
        protected internal override void SaveChanges(TransitionParameters parameters)
        {
            // Dont change if not our preset
            if(parameters.Preset != Preset)
                return;

            // note:
            // We need to copy contents here and not HOLD IT because we need to make it REALLY persistent in the file

            if (Preset.Parameters?.TransitionDescription != null)
            {
                // A new parameters object is built for the same description and filled by
                // CopyFrom, so the caller's object is never handed over; UpdateParameters locks
                // whatever it receives. The cast is needed because CopyFrom returns
                // EffectParameters.
                Preset.UpdateParameters(new TransitionParameters(Preset.Parameters.TransitionDescription).CopyFrom(parameters) as TransitionParameters);
            }
        }

        #endregion

    }
}
