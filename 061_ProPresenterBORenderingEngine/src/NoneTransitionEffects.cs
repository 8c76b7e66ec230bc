/*
 * Serves as the fallback effect that RVTransition creates for effect types it does not match: it
 * accepts the textures but never animates.
 */
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace ProPresenter.BO.RenderingEngine
{
    public class NoneTransitionEffects : TransitionEffect
    {
        #region override properties defination for Transition of none

        public override bool SetParameter(Texture sampleTexture, Texture newTexture)
        {
            this.InputTexture = sampleTexture;
            this.NewTexture = newTexture;
            // Returning false makes RVTransition.ApplyTransition raise TransitionCompleted and
            // return null on the first call.
            return false;
        }

        protected override bool UpdateParametersValue()
        {
            return false;
        }
        #endregion
    }
}
