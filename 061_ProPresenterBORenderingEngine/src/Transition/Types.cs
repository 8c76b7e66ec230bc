using System;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.Common;
using ProPresenter.BO.Logging;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// Enum represents the transition type.
    /// </summary>
    public enum RVTransitionType
    {
        /// <summary>
        /// Both values are currently handled by the same fade transition.
        /// </summary>
        FadeInFadeOut,
        Default
    }

    /// <summary>
    /// Enum represents the transition type parameter.
    /// </summary>
    public enum RVTransitionTargetPropertyType
    {
        /// <summary>
        /// Keys into an element's TransitionFactors, giving the per-frame step for volume and for
        /// alpha.
        /// </summary>
        Volume,
        Alpha
    }

}
