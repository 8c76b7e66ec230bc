using ProPresenter.BO.Common.Utility;
using ProPresenter.DO.DBEngine;
using ProPresenter.DO.PCO;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Holds the slide, direction and alpha values a fly-in layer uses. The constructor creates
    /// every property, so the setup code can assign values without null checks.
    /// </summary>
    public class FlyInsTransitionEffect : TransitionEffect
    {
        /// <summary>
        /// Sets the slide horizontal parameter
        /// </summary>
        [Parameter]
        public RVEffectPropertyType SlideX { get; set; }

        /// <summary>
        /// Sets the slide vertical parameter
        /// </summary>
        [Parameter]
        public RVEffectPropertyType SlideY { get; set; }

        /// <summary>
        /// Sets the direction of slide horizontal parameter
        /// </summary>
        [Parameter]
        public RVEffectPropertyType SlideDirectionX { get; set; }

        /// <summary>
        /// Sets the direction of slide vertical parameter
        /// </summary>
        [Parameter]
        public RVEffectPropertyType SlideDirectionY { get; set; }

        /// <summary>
        /// Sets the alpha channel weight parameter
        /// </summary>
        [Parameter]
        public RVEffectPropertyType UseAlpha { get; set; }

        public FlyInsTransitionEffect()
        {
            SlideX = new RVEffectPropertyType();
            SlideY = new RVEffectPropertyType();
            SlideDirectionX = new RVEffectPropertyType();
            SlideDirectionY = new RVEffectPropertyType();
            UseAlpha = new RVEffectPropertyType();
        }
    }
}
