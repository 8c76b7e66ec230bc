using ProPresenter.DO.DBEngine;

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

        public override bool SetParameter(Microsoft.DirectX.Direct3D.Texture sampleTexture, Microsoft.DirectX.Direct3D.Texture newTexture)
        {
            this.InputTexture = sampleTexture ?? this.PlainTexture;
            if (newTexture != null)
            {
                this.NewTexture = newTexture;
            }

            return _isInProgress;
        }

        /// <summary>
        /// Moves the progress and both slide offsets by their deltas (set by FlyInsTransition); a
        /// step that would leave a parameter's range is skipped. True while any parameter moved.
        /// </summary>
        protected override bool UpdateParametersValue()
        {
            bool moved = false;
            foreach (var parameter in new[] { this.Progress, this.SlideX, this.SlideY })
            {
                float next = parameter.Value + parameter.Delta;
                if (parameter.Delta != 0f
                    && next >= System.Math.Min(parameter.MinValue, parameter.MaxValue)
                    && next <= System.Math.Max(parameter.MinValue, parameter.MaxValue))
                {
                    parameter.Value = next;
                    moved = true;
                }
            }

            return moved;
        }
    }
}
