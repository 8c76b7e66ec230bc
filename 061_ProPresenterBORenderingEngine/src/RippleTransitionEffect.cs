/*
 * Animates a ripple transition by stepping Progress by its Delta on each update until it leaves
 * its range, and fills in a missing slide with the shared plain texture.
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace ProPresenter.BO.RenderingEngine
{
    public class RippleTransitionEffect : TransitionEffect
    {

        public RippleTransitionEffect() : base()
        {
            Progress.MaxValue = 1.2f;
        }

        #region override properties defination for Ripple Transition
        public override bool SetParameter(Texture sampleTexture, Texture newTexture)
        {
            if (sampleTexture != null && newTexture != null)
            {
                this.InputTexture = sampleTexture;
                this.NewTexture = newTexture;
            }
            else if (sampleTexture == null)
            {
                // This branch is also taken when both textures are null, which leaves NewTexture
                // null.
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
            bool isStatusChange = false;
            // The range is checked before adding, so Value can end one Delta past MaxValue: at
            // 1.19 with a Delta of 0.02 it reaches 1.21, and the next call returns false.
            if (Progress.Value <= Progress.MaxValue && Progress.Value >= Progress.MinValue)
            {
                isStatusChange = true;
                Progress.Value += Progress.Delta;
            }

            return isStatusChange;
        }
        #endregion
    }
}
