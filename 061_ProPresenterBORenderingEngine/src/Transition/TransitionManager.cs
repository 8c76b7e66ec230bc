/*
 * Creates transition objects and holds the per-layer fade durations, in seconds, that the fade
 * transition reads when an element's renderer has transitions turned on. The durations are static,
 * so each layer's value is shared by every transition, and each stays zero until set.
 */
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.Common;
using ProPresenter.BO.Logging;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.RenderingEngine.Transition;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// Engine provides this class to manage the differnt
    /// transition which is required to implemetn
    /// different kind of transition.
    /// </summary>
    internal class TransitionManager
    {

        /// <summary>
        /// A duration of 1 second gives an alpha step of 255 / (1000 / 33) ≈ 8.4 per 33 ms tick,
        /// about 30 frames; zero makes the whole fade happen in one tick.
        /// </summary>
        private static double _slideTransitionDuration;
        private static double _backgroundTransitionDuration;
        private static double _audioTransitionDuration;
        private static double _propTransitionDuration;
        private static double _maskTransitionDuration;

        /// <summary>
        /// Factory for returning the object of required transition type.
        /// </summary>
        /// <param name="type">Tye of transition requied</param>
        internal static IRVTransition GetTransition(RVTransitionType type)
        {
            IRVTransition transition = null;

            // Both cases build a new FadeInOutTransition, so each caller gets its own timer and
            // element list.
            switch (type)
            {
                case RVTransitionType.FadeInFadeOut:
                    transition = new FadeInOutTransition();
                    break;

                default:
                    transition = new FadeInOutTransition();
                    break;
            }

            return transition;
        }

        /// <summary>
        /// Used for any target layer other than audio, background, prop and mask.
        /// </summary>
        internal static double SlideTransitionDuration
        {
            get { return _slideTransitionDuration; }
            set { _slideTransitionDuration = value; }
        }

        internal static double BackgroundTransitionDuration
        {
            get { return _backgroundTransitionDuration; }
            set { _backgroundTransitionDuration = value; }
        }

        internal static double AudioTransitionDuration
        {
            get { return _audioTransitionDuration; }
            set { _audioTransitionDuration = value; }
        }

        internal static double PropTransitionDuration
        {
            get { return _propTransitionDuration; }
            set { _propTransitionDuration = value; }
        }


        internal static double MaskTransitionDuration
        {
            get { return _maskTransitionDuration; }
            set { _maskTransitionDuration = value; }
        }

    }
}
