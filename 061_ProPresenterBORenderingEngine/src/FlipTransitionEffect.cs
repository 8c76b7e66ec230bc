/*
 * Runs a flip transition. SetParameter assigns the textures: it uses PlainTexture when the sample
 * texture is missing and keeps the earlier NewTexture when the new one is missing.
 * UpdateParametersValue runs on the base timer, moves Progress forward by Delta while it stays
 * within range, and returns false to end the effect.
 */
namespace ProPresenter.BO.RenderingEngine
{
    using Microsoft.DirectX.Direct3D;
    using ProPresenter.BO.RenderingEngine.Transition;


    public class FlipTransitionEffect : TransitionEffect
    {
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
                this.InputTexture = sampleTexture;
            }

            return _isInProgress;
        }

        protected override bool UpdateParametersValue()
        {
            bool retVal = false;

            // The candidate value is checked against the range before it is stored, so Progress
            // never leaves MinValue..MaxValue.
            float currentProgressValue = this.Progress.Value + this.Progress.Delta;

            switch (this.Mode)
            {
                case RVTransitionMode.TransitIn:
                case RVTransitionMode.TransitInAndOut:
                    if (currentProgressValue <= Progress.MaxValue && currentProgressValue >= Progress.MinValue)
                    {
                        this.Progress.Value = currentProgressValue;
                        retVal = true;
                    }
                    break;
                case RVTransitionMode.TransitOut:
                    if (currentProgressValue <= Progress.MaxValue && currentProgressValue >= Progress.MinValue)
                    {
                        retVal = true;
                        this.Progress.Value = currentProgressValue;

                        // TransitOut stops at the halfway point. With Delta 0.25, the tick that
                        // reaches 0.5 stores it but returns false, so only the first half of the
                        // flip plays.
                        if (this.Progress.Value >= 0.5f)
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
