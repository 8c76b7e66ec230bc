using Pro.Common.Components;
using Pro.DO.Effects;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Provides the base implementation for a transition and holds the preset containing an
    /// attached representation of the transitions properties.
    /// </summary>
    public abstract class TransitionBase : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Represents the type of this transition.
        /// </summary>
        public abstract TransitionType TransitionType { get; }

        /// <summary>
        /// Represents the preset for this transition.
        /// </summary>
        public TransitionPreset Preset { get; private set; }

        /// <summary>
        /// Constructs a new instance of the <see cref="TransitionBase"/> class with the provided <see cref="TransitionPreset"/>
        /// as the preset the transition represents.
        /// </summary>
        /// <param name="preset">The <see cref="TransitionPreset"/> to use as the Preset.</param>
        protected TransitionBase(TransitionPreset preset)
        {
            // The preset is stored without a change notification, since nothing can be listening
            // during construction.
            Preset = preset;
        }

        /// <summary>
        /// Updates the <see cref="Preset"/> property with the provided <paramref name="preset"/>.
        /// </summary>
        /// <param name="preset">The new <see cref="TransitionPreset"/>.</param>
        protected void UpdatePreset(TransitionPreset preset)
        {
            // Derived types replace the preset through here so bound views are notified of the new
            // value.
            Preset = preset;
            OnPropertyChanged(nameof(Preset));
        }

        /// <summary>
        /// Loads the transition properties.
        /// </summary>
        /// <returns>The <see cref="TransitionParameters"/> containing the stored properties for this transition.</returns>
        public abstract TransitionParameters LoadParameters();

        /// <summary>
        /// Applies the provide <param name="parameters">parameters</param> to the stored properties for this transition.
        /// </summary>
        /// <param name="parameters">The <see cref="TransitionParameters"/> to save.</param>
        protected internal virtual void SaveChanges(TransitionParameters parameters)
        {
            /*Empty*/
        }
    }
}
