using System;

namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// Enum to define the mode with which the transition will transition a slide.
    /// </summary>
    public enum RVTransitionMode
    {
        /// <summary>
        /// Transit in a currently loaded slide
        /// </summary>
        TransitIn,
        /// <summary>
        /// Transit out the currently displayed slide
        /// </summary>
        TransitOut,
        /// <summary>
        /// transit out a currently displayed slide and transit in a new slide
        /// </summary>
        TransitInAndOut,
        /// <summary>
        /// No transition affect is required
        /// </summary>
        None
    }
}
