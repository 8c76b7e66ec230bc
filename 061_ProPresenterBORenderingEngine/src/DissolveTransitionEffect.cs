/*
 * Runs a dissolve transition whose Progress and UseAlpha are exposed as parameters and behave
 * differently for each Mode. SetParameter assigns the textures and uses PlainTexture when the
 * sample texture is missing. UpdateParametersValue runs on the base timer and returns false once
 * the transition is done. The base class stores that result in _isInProgress, which SetParameter
 * returns.
 */
namespace ProPresenter.BO.RenderingEngine
{
    using Microsoft.DirectX.Direct3D;
    using ProPresenter.BO.RenderingEngine.Transition;

    public class DissolveTransitionEffect : TransitionEffect
    {
        /// <summary>
        /// Total of the Delta steps taken in TransitOut mode. It starts at 0 for each instance.
        /// </summary>
        private float delta;

        public DissolveTransitionEffect()
        {
            this.UseAlpha = new RVEffectPropertyType();
            this.UseAlpha.MaxValue = 1f;
            this.UseAlpha.MinValue = 0f;
            this.UseAlpha.Value = 0f;
        }

        /// <summary>
        /// The effect property, which define visibility of the UnderAlpha texture, if the visibility property is 0, 
        /// the texture is not visible at all, if the visibility property is 1, the texture is visible.
        /// </summary>
        [Parameter]
        public RVEffectPropertyType UseAlpha { get; set; }

        public override bool SetParameter(Texture sampleTexture, Texture newTexture)
        {
            if (sampleTexture != null && newTexture != null)
            {
                this.InputTexture = sampleTexture;
                this.NewTexture = newTexture;
            }
            else if (sampleTexture == null)
            {
                this.InputTexture = this.PlainTexture;
                this.NewTexture = newTexture;
            }
            else if (newTexture == null)
            {
                // When the new texture is missing, NewTexture keeps whatever it held before.
                this.InputTexture = sampleTexture;
            }

            return _isInProgress;
        }

        protected override bool UpdateParametersValue()
        {
            bool retVal = false;

            switch (this.Mode)
            {
                case RVTransitionMode.TransitInAndOut:
                    this.UseAlpha.Value = 0f;
                    // The range check runs before the step, so the last step can carry Progress
                    // past MaxValue. For example, 0.95 plus 0.1 makes 1.05 and still returns true;
                    // only the next tick returns false.
                    if (this.Progress.Value <= this.Progress.MaxValue && this.Progress.Value >= this.Progress.MinValue)
                    {
                        this.Progress.Value += this.Progress.Delta;

                        retVal = true;
                    }
                    break;
                case RVTransitionMode.TransitIn:
                    if (this.Progress.Value <= this.Progress.MaxValue && this.Progress.Value >= this.Progress.MinValue)
                    {
                        // Past the halfway point the step is halved, so the second half takes
                        // twice as many ticks. With Delta 0.1, Progress goes 0.5, 0.6, 0.65, 0.7.
                        if (this.Progress.Value > 0.5f)
                        {
                            this.Progress.Value += this.Progress.Delta / 2f;
                        }
                        else
                        {
                            this.Progress.Value += this.Progress.Delta;
                        }

                        retVal = true;
                    }
                    break;
                case RVTransitionMode.TransitOut:
                    // TransitOut runs Progress backwards as 1 minus the total delta. With Delta
                    // 0.25, Progress goes 0.75, 0.5, 0.25, 0, and the tick that reaches delta 1
                    // returns false.
                    this.UseAlpha.Value = 1f;
                    if (this.Progress.Value <= this.Progress.MaxValue && this.Progress.Value >= this.Progress.MinValue)
                    {
                        retVal = true;
                        this.delta += this.Progress.Delta;
                        this.Progress.Value = 1 - this.delta;

                        if (this.delta >= 1)
                        {
                            retVal = false;
                        }
                    }
                    break;
            }

            return retVal;
        }
    }
}
