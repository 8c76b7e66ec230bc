using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Represents the Motion Transition effect
    /// </summary>
    public class MotionExtendedEffect : FlyInsTransitionEffect
    {
        /// <summary>
        /// Represents the alpha value of the texture which is fading in on the screen. It is between 0 and 1.
        /// </summary>
        [Parameter]
        public RVEffectPropertyType MotionAlphaValue { get; set; }

        /// <summary>
        /// Creates the extra alpha property; the inherited constructor has already created the
        /// slide properties.
        /// </summary>
        public MotionExtendedEffect()
        {
            this.MotionAlphaValue = new RVEffectPropertyType();
        }
    }
}
