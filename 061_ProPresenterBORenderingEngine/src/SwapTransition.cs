/*
 * Animates a swap between outgoing and incoming content textures on a Direct3D device. The
 * constructor builds one shader effect per layer the mode needs and seeds each effect's parameters
 * with a start value and an end value. It also starts a stopwatch. Each ApplyTransition call then
 * advances those parameters by the elapsed time and renders the layers through their effects. When
 * both layers are present, the two effect outputs are composited into one render-target texture,
 * and the draw order flips halfway through the incoming layer's progress. Once no parameter can
 * advance, TransitionCompleted is raised and null is returned.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Transition;
using Microsoft.DirectX.Direct3D;
using System;
using System.Drawing;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Class to apply the swap image transition.
    /// </summary>
    class SwapTransition : IRVTransition, IDisposable
    {
        #region declarations

        #region declarations

        /// <summary>
        /// Effect and parameters to show new coming content.
        /// </summary>
        private REMediaEffect _newLayerdrawingEffect;
        /// <summary>
        /// Effect and parameters to show old content.
        /// </summary>
        private REMediaEffect _oldLayerdrawingEffect;

        private Device _device;

        /// <summary>
        /// Fixed by the constructor; it decides which layer effects and render target exist and
        /// which branch UpdateParameters takes.
        /// </summary>
        private RVTransitionMode _mode = RVTransitionMode.None;

        /// <summary>
        /// Recomputed by every UpdateParameters call; false means no parameter of any active layer
        /// could take another step.
        /// </summary>
        private bool _isInProgress = true;

        public event TransitionCompletedEventHandler TransitionCompleted;

        /// <summary>
        /// Seconds: every use multiplies it by 1000 to match the millisecond stopwatch readings.
        /// </summary>
        public Double Duration{ get; private set; }

        /// <summary>
        /// Lazy initialization for render surface
        /// </summary>
        private Lazy<RenderToSurface> _renderingSurface;
        /// <summary>
        /// Texture used to display the content to new coming layer
        /// </summary>
        private Texture _renderTexture;
        /// <summary>
        /// Level-0 surface of _renderTexture; BeginScene draws into it, so the composited frame
        /// lands in the texture ApplyTransition returns.
        /// </summary>
        private Surface _renderSurface;

        private Viewport view;

        /// <summary>
        /// Created and started in the constructor only when the mode is not None; its elapsed time
        /// sizes every parameter step.
        /// </summary>
        private Common.RVStopWatch st;

        /// <summary>
        /// Stopwatch reading at the previous parameter update; it starts at 0, so the first step
        /// covers all time since construction.
        /// </summary>
        private long lastStopWatchValue;

        private object synclockobject= new object();
        /// <summary>
        /// Starts true and is cleared only at the end of the constructor for a mode other than
        /// None, so with None both DrawBothTexture and Dispose do nothing.
        /// </summary>
        private volatile bool isDisposed = true;
        /// <summary>
        /// Taken from the display preferences; it sizes the effect textures, the viewport, the
        /// render target and every sprite rectangle.
        /// </summary>
        private Size _outputWindowSize;

        #endregion

        #endregion
 
        /// <summary>
        /// Builds the outgoing-layer effect for TransitOut, the incoming-layer effect for
        /// TransitIn, and both plus a composite render target for TransitInAndOut.
        /// </summary>
        public SwapTransition(Device device, EffectType type, Double duration, RVTransitionMode mode)
        {
            this.Duration = duration;
            this._device = device;
            this._mode = mode;

            RVPreferencesDisplay displaysettings = RVPreferencesDisplay.GetInstance();
            this._outputWindowSize = new Size(displaysettings.OutputScreenWidth, displaysettings.OutputScreenHeight);

            if (mode == RVTransitionMode.TransitIn || mode == RVTransitionMode.TransitInAndOut)
            {
                SwapTransitionEffect newLayerEffect = new SwapTransitionEffect();
                this._newLayerdrawingEffect = new REMediaEffect(device, type, newLayerEffect);
                // Makes the layer effect render at the output screen resolution rather than at the
                // source texture size.
                this._newLayerdrawingEffect.TextureSize = _outputWindowSize; // DE23044
                this.SetParameterForNewLayerType(type, this._newLayerdrawingEffect.MediaEffect);
                this.CalculateDelta(this._newLayerdrawingEffect.MediaEffect);
            }

            if (mode == RVTransitionMode.TransitOut || mode == RVTransitionMode.TransitInAndOut)
            {
                SwapTransitionEffect oldLayerEffect = new SwapTransitionEffect();
                this._oldLayerdrawingEffect = new REMediaEffect(device, type, oldLayerEffect);
                this._oldLayerdrawingEffect.TextureSize = _outputWindowSize; // DE23044
                this.SetParameterForOldLayerType(type, this._oldLayerdrawingEffect.MediaEffect);
                this.CalculateDelta(this._oldLayerdrawingEffect.MediaEffect);
            }

            if (mode == RVTransitionMode.TransitInAndOut)
            {
                // Only the combined mode draws two layers into one image, so only it allocates the
                // render target.
                this.InitializeRenderToSurface();
            }

            if (mode != RVTransitionMode.None)
            {
                this.st = new Common.RVStopWatch();
                this.st.Start();
                // Cleared after all resources exist, so DrawBothTexture and Dispose never see a
                // half-built object as live.
                isDisposed = false;
            }
        }

        #region Transition Parameter Update and Dealing

        /// <summary>
        /// Advances the active layers' parameters by the time since the last call and stores
        /// whether anything still moves in _isInProgress.
        /// </summary>
        private void UpdateParameters()
        {
            switch (_mode)
            {
                case RVTransitionMode.TransitInAndOut:
                    // UpdateParamterByDelta overwrites lastStopWatchValue. Restoring it lets the
                    // incoming layer measure the same delay as the outgoing one; otherwise its
                    // delay would be near zero and it would barely move.
                    long tempStopWatchValue = this.lastStopWatchValue;
                    bool oldLayerTransitonEffect = this.UpdateParamterByDelta(this._oldLayerdrawingEffect.MediaEffect);
                    this.lastStopWatchValue = tempStopWatchValue;
                    bool newLayerTransitonEffect = this.UpdateParamterByDelta(this._newLayerdrawingEffect.MediaEffect);
                    // The transition runs until both layers are stuck.
                    _isInProgress = (oldLayerTransitonEffect || newLayerTransitonEffect);
                    break;
                case RVTransitionMode.TransitIn:
                    _isInProgress = this.UpdateParamterByDelta(this._newLayerdrawingEffect.MediaEffect);
                    break;
                case RVTransitionMode.TransitOut:
                    _isInProgress = this.UpdateParamterByDelta(this._oldLayerdrawingEffect.MediaEffect);
                    break;
            }
        }

        /// <summary>
        /// Transition a new image onto an existing sample image.
        /// </summary>
        /// <param name="sampleTexture">A sample image.</param>
        /// <param name="newComingTexture">An image to transition onto a sample image.</param>
        public Texture ApplyTransition(Texture sampleTexture, Texture newComingTexture)
        {
            // Parameters advance before drawing, so the first frame already reflects time since
            // construction.
            this.UpdateParameters();
            // A null sampleTexture means only incoming content is drawn, a null newComingTexture
            // means only outgoing content is drawn, and two textures need both effects and the
            // render target, which only TransitInAndOut creates.
            if (sampleTexture == null)
            {
                if (this._isInProgress)
                {
                    return this._newLayerdrawingEffect.ApplyEffect(newComingTexture);
                }
            }
            else if (newComingTexture == null)
            {
                if (this._isInProgress)
                {
                    return this._oldLayerdrawingEffect.ApplyEffect(sampleTexture);
                }
            }
            else
            {
                if (this._isInProgress)
                {
                    Texture newTexture = this._newLayerdrawingEffect.ApplyEffect(newComingTexture);
                    Texture oldTexture = this._oldLayerdrawingEffect.ApplyEffect(sampleTexture);
                    DrawBothTexture(oldTexture,newTexture);
                    // The same texture object is returned on every frame and is redrawn in place
                    // each call.
                    return _renderTexture;
                }
                
            }
            // Reached once _isInProgress is false, or when both textures are null; subscribers are
            // told, and null tells the caller there is nothing to draw.
            TransitionCompleted(this, new TransitionCompletedEventArgs(false));
            return null;
        }

        /// <summary>
        /// Set Parameters for new layer
        /// </summary>
        /// <param name="type"></param>
        /// <param name="newMediaEffect"></param>
        private void SetParameterForNewLayerType(EffectType type, MediaEffect newMediaEffect)
        {
            // MaxValue is the end point and MinValue the start, so a maximum may be smaller than
            // its minimum. Progress runs 0.1 to 0, Slide runs 0 to -45, and FlipProgress runs 0.8
            // to 1.
            SwapTransitionEffect newSwapTransitionEffect = newMediaEffect as SwapTransitionEffect;
            newSwapTransitionEffect.Progress.Value = 0.1f;
            newSwapTransitionEffect.Progress.MaxValue = 0;
            newSwapTransitionEffect.Progress.MinValue = 0.1f;
            newSwapTransitionEffect.Slide.Value = 0;
            newSwapTransitionEffect.Slide.MaxValue = -45;
            newSwapTransitionEffect.Slide.MinValue = 0;
            newSwapTransitionEffect.FlipProgress.Value = 0.8f;
            newSwapTransitionEffect.FlipProgress.MaxValue = 1;
            newSwapTransitionEffect.FlipProgress.MinValue = 0.8f;
            // Equal bounds make CheckValidValue return false, so Reverse stays at 1 and never
            // keeps the transition alive.
            newSwapTransitionEffect.Reverse.Value = 1;
            newSwapTransitionEffect.Reverse.MinValue = 1;
            newSwapTransitionEffect.Reverse.MaxValue = 1;
        }

        /// <summary>
        /// Calculate the delta value according to 15 msec delay
        /// </summary>
        /// <param name="effect"></param>
        private void CalculateDelta(MediaEffect effect)
        {
            // Walks every public property marked with ParameterAttribute and gives each a
            // per-refresh step size.
            Type type = effect.GetType();
            System.Reflection.PropertyInfo[] properties = type.GetProperties();

            foreach (System.Reflection.PropertyInfo propertyInfo in properties)
            {
                object[] attributes = propertyInfo.GetCustomAttributes(typeof(ParameterAttribute), false);
                if (attributes.Length > 0)
                {
                    // Any property carrying ParameterAttribute must be an RVEffectPropertyType, or
                    // this cast throws.
                    RVEffectPropertyType property = (RVEffectPropertyType)propertyInfo.GetValue(effect, null);
                    //Get Average of the refreshing Data. If every 15 msec data will be refreshed We
                    //need to calculate Delta. Delta should be the difference between two data divided by the
                    //duration for each stage. We hardcoded 15 msec as delay, This can be changed
                    if (this.Duration == 0)
                    {
                        // With zero duration the whole range is covered in one step.
                        property.Delta = property.MaxValue - property.MinValue;
                    }
                    else
                    {
                        // Range divided by the number of refresh intervals in the duration.
                        // Example: outgoing Slide 45 to 0 over 1 s gives -45 / (1000 / 15) =
                        // -0.675.
                        property.Delta = (float)((property.MaxValue - property.MinValue) /
                            ((this.Duration * 1000) / TransitionManager.RefreshInterval));
                    }
                }
            }
        }

        /// <summary>
        /// Update Properties which makes the alpha change
        /// </summary>
        private bool UpdateParamterByDelta(MediaEffect effect)
        {
            // Returns true if at least one parameter moved; each step is proportional to the real
            // time elapsed, not to a fixed refresh interval.
            SwapTransitionEffect swapEffect = effect as SwapTransitionEffect;
            // Both reads use the live stopwatch, so stored and measured values can differ by a few
            // milliseconds.
            long delayMilliSeconds = this.st.ElapsedMilliseconds - this.lastStopWatchValue;
            this.lastStopWatchValue = this.st.ElapsedMilliseconds;
            bool isValid = false;
            //isValid implies that at least one parameter has yet to reach it's maximum value
            //if none of them meet these requirements, the transition is finished and can end its progress.

            //start manipulating each parameter, as long as they are valid values
            //the value will increase by difference = (the allowed range in it's parameter based/metric on the amount of 
            //time passed [the duration set by the originator of the swap, since the last method call] 
            //see where this method is called.

            double difference = (swapEffect.Slide.MaxValue - swapEffect.Slide.MinValue) / (this.Duration * 1000) * delayMilliSeconds;
            // A step is taken only if the result stays inside the range; it is never clamped, so a
            // parameter can stop short of its end by less than one step. With Duration 0 the step
            // is infinite or NaN, the check fails, and the transition ends on its first update.
            if (this.CheckValidValue(swapEffect.Slide.MinValue, swapEffect.Slide.MaxValue, swapEffect.Slide.Value + (float)difference))
            {
                isValid = true;
                swapEffect.Slide.Value += (float)difference;
            }

            // Example: outgoing FlipProgress 0 to 0.2 over 1 s with 15 ms elapsed steps by 0.2 /
            // 1000 * 15 = 0.003.
            difference = (swapEffect.FlipProgress.MaxValue - swapEffect.FlipProgress.MinValue) / (this.Duration * 1000) * delayMilliSeconds;
            if (this.CheckValidValue(swapEffect.FlipProgress.MinValue, swapEffect.FlipProgress.MaxValue, swapEffect.FlipProgress.Value + (float)difference))
            {
                isValid = true;
                swapEffect.FlipProgress.Value += (float)difference;
            }

            difference = (swapEffect.Reverse.MaxValue - swapEffect.Reverse.MinValue) / (this.Duration * 1000) * delayMilliSeconds;
            if (this.CheckValidValue(swapEffect.Reverse.MinValue, swapEffect.Reverse.MaxValue, swapEffect.Reverse.Value + (float)difference))
            {
                isValid = true;
                swapEffect.Reverse.Value += (float)difference;
            }

            // The incoming layer's Progress also decides the draw order in IsProgressChanging.
            difference = (swapEffect.Progress.MaxValue - swapEffect.Progress.MinValue) / (this.Duration * 1000) * delayMilliSeconds;
            if (this.CheckValidValue(swapEffect.Progress.MinValue, swapEffect.Progress.MaxValue, swapEffect.Progress.Value + (float)difference))
            {
                isValid = true;
                swapEffect.Progress.Value += (float)difference;
            }

            // False only when every parameter's next step would leave its range, which ends the
            // transition.
            return isValid;
        }

        /// <summary>
        /// Chceck Wheter the value is valid between two values
        /// will include if value is in that range 
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        private bool CheckValidValue(float left, float right, float number)
        {
            // The bounds may come in either order; the check is inclusive at both ends.
            if (left < right)
            {
                return (left <= number && number <= right);
            }
            else if (right < left)
            {
                return (right <= number && number <= left);
            }
            // Equal bounds form an empty range here, even when the number equals them.
            return false;
        }

        /// <summary>
        /// Set Parameters for old layer
        /// </summary>
        /// <param name="type"></param>
        /// <param name="oldMediaEffect"></param>
        private void SetParameterForOldLayerType(EffectType type, MediaEffect oldMediaEffect)
        {
            // Outgoing ranges mirror the incoming ones: Progress runs 0 to 0.1, Slide runs 45 to
            // 0, FlipProgress runs 0 to 0.2, and Reverse is fixed at 0.
            SwapTransitionEffect oldSwapTransitionEffect = oldMediaEffect as SwapTransitionEffect;
            oldSwapTransitionEffect.Progress.Value = 0;
            oldSwapTransitionEffect.Progress.MaxValue = 0.1f;
            oldSwapTransitionEffect.Progress.MinValue = 0;
            oldSwapTransitionEffect.Slide.Value = 45;
            oldSwapTransitionEffect.Slide.MaxValue = 0;
            oldSwapTransitionEffect.Slide.MinValue = 45;
            oldSwapTransitionEffect.FlipProgress.Value = 0;
            oldSwapTransitionEffect.FlipProgress.MaxValue = 0.2f;
            oldSwapTransitionEffect.FlipProgress.MinValue = 0;
            oldSwapTransitionEffect.Reverse.Value = 0;
            oldSwapTransitionEffect.Reverse.MinValue = 0;
            oldSwapTransitionEffect.Reverse.MaxValue = 0;
        }
        #endregion Transition Parameter Update and Dealing

        #region Surface And Draw

        /// <summary>
        /// Create Render Surface for two Image
        /// </summary>
        private void InitializeRenderToSurface()
        {
            // Covers the whole output window; MaxZ of 1 matches the depth value used when
            // clearing.
            view = new Viewport();
            view.Width = _outputWindowSize.Width;
            view.Height = _outputWindowSize.Height;
            view.MaxZ = 1.0f;

            // The RenderToSurface helper is built on the first composite draw; Dispose frees it
            // only if it was created.
            this._renderingSurface = new Lazy<RenderToSurface>(() => { return new RenderToSurface(this._device, this._outputWindowSize.Width, this._outputWindowSize.Height, Format.A8R8G8B8, true, DepthFormat.D16); });
            // Render targets must live in Pool.Default, so this texture must be disposed
            // explicitly and is not managed by Direct3D.
            this._renderTexture = new Texture(this._device, this._outputWindowSize.Width, this._outputWindowSize.Height, 1, Usage.RenderTarget,
                Format.A8R8G8B8, Pool.Default);
            this._renderSurface = this._renderTexture.GetSurfaceLevel(0);
        }

        /// <summary>
        /// Check whether the progress mode is changing the sample and newQueue rendering order
        /// </summary>
        /// <returns></returns>
        private bool IsProgressChanging()
        {
            bool change = false;
            TransitionEffect swapTransitionEffect = this._newLayerdrawingEffect.MediaEffect as TransitionEffect;
            RVEffectPropertyType progressChanger = swapTransitionEffect.Progress;
            // The threshold is half the range, 0.05. The incoming Progress starts at 0.1 and
            // falls, so this is true during the first half and false after it.
            if (progressChanger.Value > (float)Math.Abs(progressChanger.MaxValue - progressChanger.MinValue) / 2)
            {
                change = true;
            }
            return change;
        }

        private void DrawBothTexture(Texture sampleTexture, Texture newComingTexture)
        {
            // Checked once cheaply and again under the lock shared with Dispose, so a frame can
            // never draw into resources being freed.
            if (!isDisposed)
            {
                lock(synclockobject)
                { 
                    if (isDisposed)
                        return;
                    this._renderingSurface.Value.BeginScene(this._renderSurface, view);
                    // Cleared to fully transparent black, so areas neither layer covers stay
                    // transparent in the result.
                    this._renderingSurface.Value.Device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.FromArgb(0, Color.Black), 1.0f, 0);

                    using (Sprite sprite = new Sprite(this._device))
                    {
                        sprite.Begin(SpriteFlags.DoNotSaveState);
                        // Sprites draw in call order and the later draw lands on top. In the first
                        // half the outgoing layer is on top; in the second half the incoming layer
                        // is.
                        if (IsProgressChanging())
                        {
                            sprite.Draw(newComingTexture, new System.Drawing.Rectangle(0, 0, this._outputWindowSize.Width, this._outputWindowSize.Height), new Microsoft.DirectX.Vector3(0, 0, 0), new Microsoft.DirectX.Vector3(0, 0, 0.5f), System.Drawing.Color.White);
                            sprite.Draw(sampleTexture, new System.Drawing.Rectangle(0, 0, this._outputWindowSize.Width, this._outputWindowSize.Height), new Microsoft.DirectX.Vector3(0, 0, 0), new Microsoft.DirectX.Vector3(0, 0, 0.5f), System.Drawing.Color.White);
                        }
                        else
                        {
                            sprite.Draw(sampleTexture, new System.Drawing.Rectangle(0, 0, this._outputWindowSize.Width, this._outputWindowSize.Height), new Microsoft.DirectX.Vector3(0, 0, 0), new Microsoft.DirectX.Vector3(0, 0, 0.5f), System.Drawing.Color.White);
                            sprite.Draw(newComingTexture, new System.Drawing.Rectangle(0, 0, this._outputWindowSize.Width, this._outputWindowSize.Height), new Microsoft.DirectX.Vector3(0, 0, 0), new Microsoft.DirectX.Vector3(0, 0, 0.5f), System.Drawing.Color.White);
                        }
                        sprite.End();
                    }
                    // Ends the scene on _renderSurface, leaving the composite in _renderTexture.
                    this._renderingSurface.Value.EndScene(Filter.None);
                }
            }
        }

        /// <summary>
        /// Dispose allocated memory
        /// Concurrency Issue fix
        /// </summary>
        public void Dispose()
        {
            // Uses the same double-checked lock as DrawBothTexture, so a second call does nothing.
            if (!isDisposed)
            {
                lock(synclockobject)
                { 
                    if (isDisposed)
                        return;
                    // Set before anything is freed, so a DrawBothTexture waiting on the lock
                    // returns instead of using freed resources.
                    isDisposed = true;
                    if (this._oldLayerdrawingEffect != null)
                        this._oldLayerdrawingEffect.Dispose();

                    if (this._newLayerdrawingEffect != null)
                        this._newLayerdrawingEffect.Dispose();

                    if (this._renderingSurface != null && this._renderingSurface.IsValueCreated)
                        this._renderingSurface.Value.Dispose();

                    if (this._renderTexture != null)
                        this._renderTexture.Dispose();

                    if (this._renderSurface != null)
                        this._renderSurface.Dispose();
                }
            }
        }
        #endregion
    }


    /// <summary>
    /// Defines the shader effect.
    /// </summary>
    class SwapTransitionEffect : TransitionEffect
    {
        /// <summary>
        /// The Parameter marks are what CalculateDelta's reflection looks for.
        /// </summary>
        [Parameter]
        public RVEffectPropertyType Slide { get; set; }

        [Parameter]
        public RVEffectPropertyType FlipProgress { get; set; }
  
        [Parameter]
        public RVEffectPropertyType Reverse { get; set; }

        /// <summary>
        /// Shader Effect Class
        /// </summary>
      
        public SwapTransitionEffect()
        {
            // Allocated here so SwapTransition can write Value, MinValue and MaxValue right after
            // construction.
            this.Slide = new RVEffectPropertyType();
            this.FlipProgress = new RVEffectPropertyType();
            this.Reverse = new RVEffectPropertyType();
        }
        /// <summary>
        /// Set Value
        /// </summary>
        /// <param name="sampleTexture"></param>
        /// <param name="newTexture"></param>
        /// <returns></returns>
        public override bool SetParameter(Texture sampleTexture, Texture newTexture)
        {
            // SwapTransition writes parameter values directly, so this override and
            // UpdateParametersValue throw if the base class path calls them.
            throw new NotSupportedException();
        }

        protected override bool UpdateParametersValue()
        {
            throw new NotSupportedException();
        }
    }
}
