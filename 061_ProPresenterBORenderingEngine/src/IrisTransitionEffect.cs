/*
 * Iris transition effect that substitutes the plain texture for a missing side and steps Progress
 * by its Delta while the value is in range.
 */
using System;

namespace ProPresenter.BO.RenderingEngine
{
    public class IrisTransitionEffect : TransitionEffect
    {
        public IrisTransitionEffect()
        {
        }
       
        /// <summary>
        /// Sets the parameters for the effect, <see cref="TransitionEffect.SetParameter"/>
        /// </summary>
        /// <param name="sampleTexture"></param>
        /// <param name="newTexture"></param>
        public override bool SetParameter(Microsoft.DirectX.Direct3D.Texture sampleTexture, Microsoft.DirectX.Direct3D.Texture newTexture)
        {
            // Both textures are used as given when present, and a missing one is replaced with
            // PlainTexture. If both are null, the input becomes PlainTexture and the new texture
            // stays null.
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
                this.NewTexture = this.PlainTexture;
            }
            return this._isInProgress;
        }

        protected override bool UpdateParametersValue()
        {
            bool isInProgress = false;

            // The range check runs before the step, so Progress can end one Delta past its bound:
            // Value 0.98, Delta 0.05 and MaxValue 1 give 1.03, and the next call returns false.
            if (this.Progress.Value <= this.Progress.MaxValue && this.Progress.Value >= this.Progress.MinValue)
            {
                isInProgress = true;
                this.Progress.Value += this.Progress.Delta;
            }

            return isInProgress;
        }       
    }
}
