namespace ProPresenter.BO.RenderingEngine
{
    using Microsoft.DirectX.Direct3D;
    using ProPresenter.BO.RenderingEngine.Transition;

    /// <summary>
    /// Door effect. Progress is a closing amount counted down from 0.1 to 0, and Open runs from 0
    /// to 0.5, where 0.5 means fully open.
    /// </summary>
    public class DoorTransitionEffect : TransitionEffect
    {
        /// <summary>
        /// Progress property, which define opening/closing progress of the effect (single value for open and close animation)!!!
        /// Open property is the current opening factor, 0 - Progress = 0 is start close, Open = 0.5 is full open, Open = 1 is open end.
        /// </summary>
        [Parameter]
        public RVEffectPropertyType Open { get; set; }

        /// <summary>
        /// IsTextureNull is used like visibility attribute for 1 textures, it must be set to 1f only if the input texture is null, otherwise it must be set to zero.
        /// </summary>
        [Parameter]
        public RVEffectPropertyType IsTextureNull { get; set; }

        public DoorTransitionEffect()
        {
            this.Open = new RVEffectPropertyType();
            this.Open.MaxValue = 0.5f;
            this.Open.MinValue = 0f;
            this.Open.Value = 0f;

            this.IsTextureNull = new RVEffectPropertyType();
            this.IsTextureNull.MaxValue = 1f;
            this.IsTextureNull.MinValue = 0f;
            this.IsTextureNull.Value = 0f;

            // changes the openness speed
            this.Progress.Value = 0.1f;
            // The range is narrowed to 0 to 0.1 so the countdown starts at the top.
            this.Progress.MaxValue = 0.1f;
            this.Progress.MinValue = 0f;
        }

        public override bool SetParameter(Texture sampleTexture, Texture newTexture)
        {
            this.IsTextureNull.Value = 0f;

            if (sampleTexture != null && newTexture != null)
            {
                this.InputTexture = sampleTexture;
                this.NewTexture = newTexture;
            }
            else if (sampleTexture == null)
            {
                // With no sample texture, both sides show the new texture.
                this.InputTexture = newTexture;
                this.NewTexture = newTexture;
            }
            else if (newTexture == null)
            {
                // Marks a missing new texture for the shader. NewTexture keeps its previous value,
                // and the flag is set back to 0 at the start of each call.
                this.IsTextureNull.Value = 1f;
                this.InputTexture = sampleTexture;
            }

            return _isInProgress;
        }

        protected override bool UpdateParametersValue()
        {
            bool retVal = false;

            // closing mode
            float currentProgressValue = this.Progress.Value - this.Progress.Delta;

            switch (this.Mode)
            {
                case RVTransitionMode.TransitInAndOut:
                    // Each tick lowers Progress by Delta and raises Open by its own Delta. The
                    // effect ends once Progress would drop below 0, so Delta 0.02 from 0.1 gives
                    // about five ticks.
                    if (currentProgressValue <= this.Progress.MaxValue && currentProgressValue >= this.Progress.MinValue)
                    {
                        retVal = true;
                        this.Progress.Value = currentProgressValue;
                        this.Open.Value += this.Open.Delta;
                    }
                    break;
                case RVTransitionMode.TransitIn:
                    if (currentProgressValue <= this.Progress.MaxValue && currentProgressValue >= this.Progress.MinValue)
                    {
                        retVal = true;
                        this.Progress.Value = currentProgressValue;
                        // The door is held fully open while Progress counts down.
                        this.Open.Value = 0.5f;
                    }
                    break;
                case RVTransitionMode.TransitOut:
                    // Opens until Open would pass 0.5, with Progress held at 0 every tick. For
                    // example, an Open Delta of 0.05 from 0 gives about ten ticks.
                    float currentOpen = this.Open.Value + this.Open.Delta;

                    if (currentOpen <= this.Open.MaxValue && currentOpen >= this.Open.MinValue)
                    {
                        retVal = true;
                        this.Open.Value = currentOpen;
                        // magic, close the old image
                        this.Progress.Value = 0f;
                    }
                    break;
            }

            return retVal;
        }
    }
}
