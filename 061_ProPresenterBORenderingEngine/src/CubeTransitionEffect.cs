/*
 * Drives a cube transition. SetParameter picks the two textures and falls back to PlainTexture for
 * whichever one is missing. UpdateParametersValue, run on each base-class timer tick, moves
 * Progress forward by Delta while it stays in range.
 */
namespace ProPresenter.BO.RenderingEngine
{
    using Microsoft.DirectX.Direct3D;
    using ProPresenter.BO.RenderingEngine.Transition;

    public class CubeTransitionEffect : TransitionEffect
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
                this.NewTexture = PlainTexture;
            }

            return _isInProgress;
        }

        protected override bool UpdateParametersValue()
        {
            bool retVal = false;
            // A step is kept only inside MinValue..MaxValue. For example, Value 0.95 plus Delta
            // 0.1 gives 1.05, so Progress stays at 0.95 and the false result ends the effect.
            float currentProgressValue = this.Progress.Value + this.Progress.Delta;

            if (currentProgressValue <= this.Progress.MaxValue && currentProgressValue >= this.Progress.MinValue)
            {
                retVal = true;
                this.Progress.Value = currentProgressValue;
            }

            return retVal;
        }
    }
}
