using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Transition;
using Microsoft.DirectX.Direct3D;
using TransitionData = ProPresenter.BO.Common.TransitionData;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Define different transitions
    /// </summary>
   
    public static class TransitionManager
    {
        static TransitionManager()
        {
            // Every layer gets a TransitionData up front so lookups never meet a null.
            BackgroundTransitionData = new TransitionData();
            AudioTransitionData = new TransitionData();
            SlideTransitionData = new TransitionData();
            PropTransitionData = new TransitionData();
            MaskTransitionData = new TransitionData();
            AnnouncementTransitionData = new TransitionData();
        }

        /// <summary>
        /// Get transtition duration for the specific layer
        /// </summary>
        public static double GetDuration(LayerType targetLayer)
        {
            switch (targetLayer)
            {
                case LayerType.Audio:
                    return AudioTransitionData.Duration;
                case LayerType.Background:
                    // A None background transition reports zero duration, so the change happens at
                    // once instead of waiting out a duration.
                    if (BackgroundTransitionData.TransitionType == EffectType.None)
                        return 0; // None transition effect can cause a slight flash due to timing inconsistency with the change over between playlist slides (with multi-layers) DE31168
                    return BackgroundTransitionData.Duration;
                case LayerType.Mask:
                    return MaskTransitionData.Duration;
                case LayerType.Prop:
                    return PropTransitionData.Duration;
                case LayerType.Slide:
                    return SlideTransitionData.Duration;
                // Announcement and any other layer type report no duration here, even though
                // AnnouncementTransitionData exists.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// TransitionData object for Background layer.
        /// </summary>
        public static TransitionData BackgroundTransitionData { get; set; }

        /// <summary>
        /// TransitionData object for Audio layer.
        /// </summary>
        public static TransitionData AudioTransitionData { get; set; }

        /// <summary>
        /// TransitionData object for Slide layer.
        /// </summary>
        public static TransitionData SlideTransitionData { get; set; }

        /// <summary>
        /// TransitionData object for Prop layer.
        /// </summary>
        public static TransitionData PropTransitionData { get; set; }

        /// <summary>
        /// TransitionData object for Mask layer.
        /// </summary>
        public static TransitionData MaskTransitionData { get; set; }

        /// <summary>
        /// TransitionData object for Announcement layer.
        /// </summary>
        public static TransitionData AnnouncementTransitionData { get; set; }

        /// <summary>
        /// Refresh interval in milliseconds
        /// </summary>
        public const int RefreshInterval = 15;

        /// <summary>
        /// Create Transition with specific transition type
        /// </summary>
        /// <param name="device"></param>
        /// <param name="transitionData"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static IRVTransition CreateTransition(Device device, TransitionData transitionData, RVTransitionMode mode)
        {
            switch (transitionData.TransitionType)
            {
                case EffectType.Cube:
                    return new CubeTransition(device, transitionData.TransitionType, transitionData.Duration, mode);
                case EffectType.Swap:
                    return new SwapTransition(device, transitionData.TransitionType, transitionData.Duration, mode);
                case EffectType.Fade:
                    return new RVTransition(device, transitionData.TransitionType, transitionData.Duration, mode);
                case EffectType.Picture_Lift:
                case EffectType.Bottom_To_Top_Fly_In:
                case EffectType.Left_To_Right_Fly_In:
                case EffectType.Message_Fly_In_From_Middle:
                case EffectType.Right_To_Left_Fly_In_From_Middle:
                case EffectType.Left_To_Right_Fly_In_From_Middle:
                case EffectType.Bottom_To_Top_Message_In:
                case EffectType.Side_To_Side_Messages_Fly_In:
                case EffectType.Middle_To_Corners_Fly_In:
                case EffectType.Corner_To_Middle_Fly_In:
                case EffectType.Bottom_Left_To_Top_Right_Fly_In:
                case EffectType.Bottom_Right_To_Top_Left_Fly_In:
                case EffectType.Middle_To_Sides_Fly_In:
                case EffectType.Messages_Fly_In_With_Cascade:
                case EffectType.Flip_In:
                    return new FlyInsTransition(device, transitionData.TransitionType, transitionData.Duration, transitionData, mode);
                case EffectType.ModernShade:
                    // ModernShade with mode None returns null, so callers must handle a missing
                    // transition.
                    return mode != RVTransitionMode.None ? new MODTransition(device, transitionData.TransitionType, transitionData.Duration) : null;
                // Unlisted effect types fall back to the same class as Fade.
                default:
                    return new RVTransition(device, transitionData.TransitionType, transitionData.Duration, mode);
            }
        }
    }
}
