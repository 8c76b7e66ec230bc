/*
 * Drives a fly-in or fly-out slide between an outgoing and an incoming texture on a Direct3D
 * device, with an optional motion effect afterwards. The constructor builds one
 * FlyInsTransitionEffect per layer that the mode needs, seeds its slide and progress ranges from
 * the effect type, and starts a stopwatch. Each ApplyTransition call then advances those ranges by
 * the elapsed time and draws one frame. While both layers move, the two effected textures are
 * composited into a private render target. Once no parameter can move, either TransitionCompleted
 * fires or drawing hands over to the motion effect for the rest of the object's life.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Transition;
using System;
using System.Drawing;
using System.Threading.Tasks;
using TransitionData = ProPresenter.BO.Common.TransitionData;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// It is responsible for creating and holding different transition effects and runs them
    /// </summary>
    public class FlyInsTransition : IRVTransition, IDisposable
    {
        /// <summary>
        /// Effect for the incoming texture; built only for TransitIn and TransitInAndOut, so it
        /// stays null in other modes.
        /// </summary>
        REMediaEffect _newLayerdrawingEffect;
        /// <summary>
        /// Effect for the outgoing texture; built only for TransitOut and TransitInAndOut, so it
        /// stays null in other modes.
        /// </summary>
        REMediaEffect _oldLayerdrawingEffect;
        Microsoft.DirectX.Direct3D.Device _device;
        private RVTransitionMode _mode = RVTransitionMode.None;
        private EffectType Type { get; set; }
        public double Duration { get; private set; }
        public TransitionData TransitionData { get; set; }
        /// <summary>
        /// Starts true and is recomputed only by UpdateParameters, so in None mode it keeps this
        /// value.
        /// </summary>
        bool _isInProgress = true;
        public event TransitionCompletedEventHandler TransitionCompleted;
        /// <summary>
        /// Render target for the composited frame, created only in TransitInAndOut mode;
        /// ApplyTransition returns it when both layers are drawn.
        /// </summary>
        Microsoft.DirectX.Direct3D.Texture _renderTexture;
        /// <summary>
        /// Created only when the mode is not None and TransitionData enables motion;
        /// ReSetMotionSpeed and the motion paths in ApplyTransition use it.
        /// </summary>
        MotionExtended _motionEffect;
        /// <summary>
        /// Level 0 of _renderTexture, which DrawBothTexture renders into.
        /// </summary>
        Microsoft.DirectX.Direct3D.Surface _renderSurface;
        private Microsoft.DirectX.Direct3D.Viewport view;
        Size _outputWindowSize;
        public bool CanReset { get; private set; }
        /// <summary>
        /// Separate from the TransitionData flag: false from construction until the slide finishes
        /// with motion enabled, then true, so every later frame goes straight to the motion effect.
        /// </summary>
        public bool IsMotionEnabled
        {
            get
            {
                return _isMotionEnabled;
            }
            private set
            {
                _isMotionEnabled = value;
            }
        }
        /// <summary>
        /// Started in the constructor only for modes other than None; UpdateParamterByDelta reads
        /// it for elapsed time.
        /// </summary>
        RVStopWatch st;

        /// <summary>
        /// Stopwatch reading in milliseconds at the previous parameter update; it starts at 0, so
        /// the first update measures from when the stopwatch started.
        /// </summary>
        private long lastStopWatchValue;
        /// <summary>
        /// Guards the body of Dispose against two concurrent calls.
        /// </summary>
        private object synclockobject = new object();

        public FlyInsTransition(Microsoft.DirectX.Direct3D.Device device, EffectType type, double duration, TransitionData transitionData, RVTransitionMode mode)
        {
            Duration = duration;
            _device = device;
            _mode = mode;
            TransitionData = transitionData;
            Type = type;

            // Texture and render-target sizes come from the display preferences' output screen
            // size, not from the device.
            RVPreferencesDisplay currentDisplay = RVPreferencesDisplay.GetInstance();
            _outputWindowSize = new Size(currentDisplay.OutputScreenWidth, currentDisplay.OutputScreenHeight);

            // Each builder writes only its own layer field, which lets the two run on separate
            // threads through Parallel.Invoke below.
            var createNewLayerAction = new Action(() =>
            {
                if (mode == RVTransitionMode.TransitIn || mode == RVTransitionMode.TransitInAndOut)
                {
                    var externalEffect = new FlyInsTransitionEffect();
                    this._newLayerdrawingEffect = new REMediaEffect(device, type, externalEffect) { TextureSize = _outputWindowSize };
                    // Seeds the start, end and current values first, because CalculateDelta
                    // derives the per-step deltas from those ranges.
                    this.SetParameterForNewLayerType(type, this._newLayerdrawingEffect.MediaEffect);
                    this.CalculateDelta(this._newLayerdrawingEffect.MediaEffect);
                }
            });

            var createOldLayerAction = new Action(() =>
                {
                    if (mode == RVTransitionMode.TransitOut || mode == RVTransitionMode.TransitInAndOut)
                    {
                        var externalEffect = new FlyInsTransitionEffect();
                        this._oldLayerdrawingEffect = new REMediaEffect(device, type, externalEffect) { TextureSize = _outputWindowSize };
                        this.SetParameterForOldLayerType(type, this._oldLayerdrawingEffect.MediaEffect);
                        this.CalculateDelta(this._oldLayerdrawingEffect.MediaEffect);
                    }
                });

            // Returns only after both builders have finished, so the layer fields are set before
            // the motion setup and the render target below.
            Parallel.Invoke(createNewLayerAction, createOldLayerAction);
            // Reads the motion flag from TransitionData; the IsMotionEnabled property is
            // separately forced to false below.
            if (mode != RVTransitionMode.None && this.TransitionData.IsMotionEnabled)
            {
                CreateMotion();
            }

            if (mode == RVTransitionMode.TransitInAndOut)
            {
                this.InitializeRenderToSurface();
            }

            if (mode != RVTransitionMode.None)
            {
                this.st = new RVStopWatch();
                this.st.Start();
                // isDisposed starts true, so in None mode Dispose and DrawBothTexture do nothing.
                this.isDisposed = false;
            }

            this.IsMotionEnabled = false;

            // Lets ReSetMotionSpeed apply exactly once.
            CanReset = true;
        }

        /// <summary>
        /// Rescales the motion duration once per instance; later calls do nothing. With MotionSpeed
        /// 2, CreateMotion set the duration to 8, and this call makes it 8 / 2 = 4 and then calls
        /// ResetSpeed. With MotionSpeed 0 the duration is set to 2 and ResetSpeed is not called.
        /// </summary>
        public void ReSetMotionSpeed()
        {
            if (CanReset)
            {
                CanReset = false;
                if (this.TransitionData.MotionSpeed == 0)
                {
                    _motionEffect.Duration = 4.0 / 2;
                }
                else
                {
                    _motionEffect.Duration = _motionEffect.Duration / this.TransitionData.MotionSpeed;
                    _motionEffect.ResetSpeed();
                }
            }
        }

        /// <summary>
        /// Sets up the motion effect that ApplyTransition switches to after the slide, and forwards
        /// its completion through MotionEffect_Completed.
        /// </summary>
        private void CreateMotion()
        {
            _motionEffect = new MotionExtended(_device);
            _motionEffect.TransitionCompleted += MotionEffect_Completed;
            var externalEffect = new MotionExtendedEffect();
            // Duration is four times the motion speed, so speed 1.5 gives 6; a zero or negative
            // result falls back to 4.
            _motionEffect.Duration = this.TransitionData.MotionSpeed * 4;
            if (_motionEffect.Duration <= 0)
            {
                _motionEffect.Duration = 4;
            }

            _motionEffect.SetParameterForEffectType(this.Type, externalEffect);
        }

        /// <summary>
        /// Advances whichever layer effects the mode built and records whether any parameter still
        /// moved; None mode leaves _isInProgress unchanged.
        /// </summary>
        private void UpdateParameters()
        {
            switch (this._mode)
            {
                case RVTransitionMode.TransitIn:
                    this._isInProgress = this.UpdateParamterByDelta(this._newLayerdrawingEffect.MediaEffect);
                    break;
                case RVTransitionMode.TransitInAndOut:
                    // UpdateParamterByDelta overwrites lastStopWatchValue. It is restored after
                    // the old-layer call so that the new layer measures its step from the same
                    // starting point and both layers stay in step.
                    var currentTime = this.lastStopWatchValue;
                    var oldLayerIsInProcess = this.UpdateParamterByDelta(this._oldLayerdrawingEffect.MediaEffect);
                    this.lastStopWatchValue = currentTime;
                    var newLayerIsInProcess = this.UpdateParamterByDelta(this._newLayerdrawingEffect.MediaEffect);
                    // The transition continues while either layer still has a parameter that can
                    // move.
                    _isInProgress = oldLayerIsInProcess || newLayerIsInProcess;
                    break;
                case RVTransitionMode.TransitOut:
                    this._isInProgress = this.UpdateParamterByDelta(this._oldLayerdrawingEffect.MediaEffect);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Allocates the off-screen target used to composite both layers: one mip level, A8R8G8B8
        /// with alpha, render-target usage in the default pool, sized to the output screen.
        /// </summary>
        private void InitializeRenderToSurface()
        {
            view = new Microsoft.DirectX.Direct3D.Viewport();
            view.Width = _outputWindowSize.Width;
            view.Height = _outputWindowSize.Height;
            view.MaxZ = 1.0f;
            _renderTexture = new Microsoft.DirectX.Direct3D.Texture(_device, _outputWindowSize.Width, _outputWindowSize.Height, 1,
                                                 Microsoft.DirectX.Direct3D.Usage.RenderTarget, Microsoft.DirectX.Direct3D.Format.A8R8G8B8,
                                                 Microsoft.DirectX.Direct3D.Pool.Default);

            _renderSurface = _renderTexture.GetSurfaceLevel(0);
        }

        /// <summary>
        /// Applies th transition created based on its type
        /// </summary>
        /// <param name="sampleTexture"></param>
        /// <param name="newComingTexture"></param>
        public Microsoft.DirectX.Direct3D.Texture ApplyTransition(Microsoft.DirectX.Direct3D.Texture sampleTexture, Microsoft.DirectX.Direct3D.Texture newComingTexture)
        {
            // Parameters advance before anything is drawn, so each call moves the transition by
            // the time since the previous call. A null sampleTexture draws only the incoming
            // layer, a null newComingTexture draws only the outgoing layer, and two textures are
            // composited.
            this.UpdateParameters();
            if (!IsMotionEnabled)
            {
                if (sampleTexture == null)
                {
                    if (this._isInProgress)
                    {
                        //Draws the second texture as new layer in
                        return this._newLayerdrawingEffect.ApplyEffect(newComingTexture);
                    }
                }
                else if (newComingTexture == null)
                {
                    if (this._isInProgress)
                    {
                        //Draws the first texture as old layer out
                        return this._oldLayerdrawingEffect.ApplyEffect(sampleTexture);
                    }
                }
                else if (this._isInProgress)
                {
                    //Draws both texture 
                    var newComingEditedTexture = this._newLayerdrawingEffect.ApplyEffect(newComingTexture);
                    // Both layers pass through their own effects before compositing, and the old
                    // one goes underneath in DrawBothTexture.
                    var oldLayerdEditedTexture = this._oldLayerdrawingEffect.ApplyEffect(sampleTexture);

                    this.DrawBothTexture(oldLayerdEditedTexture, newComingEditedTexture);
                    return this._renderTexture;
                }

                // Reached once _isInProgress is false. Without motion, the transition reports
                // completion with IsMotionEnabled false and yields no frame.
                if (!this.TransitionData.IsMotionEnabled)
                {
                    this.TransitionCompleted(this, new TransitionCompletedEventArgs(false));
                    return null;
                }

                //Draws the motion effect
                if (newComingTexture != null)
                {
                    // The hand-over to motion is permanent and happens only when there is an
                    // incoming texture.
                    this.IsMotionEnabled = true;
                    return this._motionEffect.ApplyMotionEffect(newComingTexture);
                }
                return null;
            }

            //Draws the motion effect
            if (newComingTexture != null)
            {
                // After the hand-over, frames without an incoming texture return null.
                return this._motionEffect.ApplyMotionEffect(newComingTexture);
            }

            return null;
        }

        /// <summary>
        /// Re-raises the motion effect's completion as this transition's event, keeping the motion
        /// effect as sender and passing its event args through unchanged.
        /// </summary>
        public void MotionEffect_Completed(object sender, TransitionCompletedEventArgs e)
        {
            this.TransitionCompleted(sender, e);
        }

        #region Private Methods

        /// <summary>
        /// The incoming layer starts displaced and slides to offset 0. The fly-in and fly-out types
        /// of one direction set the same slide, and a single-axis direction leaves the other axis
        /// as constructed. Types not listed get no slide.
        /// </summary>
        private void SetParameterForNewLayerType(EffectType type, MediaEffect newMediaEffect)
        {
            FlyInsTransitionEffect newEffectTransition = newMediaEffect as FlyInsTransitionEffect;
            this.SetProgressForNewLayer(type, newEffectTransition);

            switch (type)
            {
                case EffectType.FlyInTransitionLeft:
                case EffectType.FlyOutTransitionLeft:
                    // Left: SlideX starts at +0.65 and falls to 0. Right mirrors it, rising from
                    // -0.65 to 0.
                    SetHorizontalControlParameterForNewLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionRight:
                case EffectType.FlyOutTransitionRight:
                    SetHorizontalControlParameterForNewLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionUp:
                case EffectType.FlyOutTransitionUp:
                    SetVerticalControlParameterForNewLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionDown:
                case EffectType.FlyOutTransitionDown:
                    SetVerticalControlParameterForNewLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionTopLeft:
                case EffectType.FlyOutTransitionTopLeft:
                    SetHorizontalControlParameterForNewLayer(newEffectTransition, false);
                    SetVerticalControlParameterForNewLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionTopRight:
                case EffectType.FlyOutTransitionTopRight:
                    SetHorizontalControlParameterForNewLayer(newEffectTransition, true);
                    SetVerticalControlParameterForNewLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionBottomLeft:
                case EffectType.FlyOutTransitionBottomLeft:
                    SetHorizontalControlParameterForNewLayer(newEffectTransition, false);
                    SetVerticalControlParameterForNewLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionBottomRight:
                case EffectType.FlyOutTransitionBottomRight:
                    SetHorizontalControlParameterForNewLayer(newEffectTransition, true);
                    SetVerticalControlParameterForNewLayer(newEffectTransition, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fly-out types run Progress from 0.5 up to 1; every other type starts at 0.1 and runs
        /// down to 0.0. MinValue holds the start and MaxValue the end. UseAlpha is fixed at 1 with
        /// an empty range, so it never moves.
        /// </summary>
        private void SetProgressForNewLayer(EffectType type, FlyInsTransitionEffect newEffectTransition)
        {
            if (type == EffectType.FlyOutTransitionDown ||
                type == EffectType.FlyOutTransitionBottomLeft ||
                type == EffectType.FlyOutTransitionBottomRight ||
                type == EffectType.FlyOutTransitionLeft ||
                type == EffectType.FlyOutTransitionRight ||
                type == EffectType.FlyOutTransitionCenter ||
                type == EffectType.FlyOutTransitionUp ||
                type == EffectType.FlyOutTransitionTopLeft ||
                type == EffectType.FlyOutTransitionTopRight)
            {
                newEffectTransition.Progress.Value = 0.5f;
                newEffectTransition.Progress.MaxValue = 1f;
                newEffectTransition.Progress.MinValue = 0.5f;
            }
            else
            {
                newEffectTransition.Progress.Value = 0.1f;
                newEffectTransition.Progress.MaxValue = 0.0f;
                newEffectTransition.Progress.MinValue = 0.1f;
            }
            newEffectTransition.UseAlpha.Value = 1f;
            newEffectTransition.UseAlpha.MinValue = 1f;
            newEffectTransition.UseAlpha.MaxValue = 1f;
        }

        private static void SetVerticalControlParameterForNewLayer(FlyInsTransitionEffect newEffectTransition, bool reverseSign)
        {
            int sign = 1;
            if (reverseSign)
            {
                sign = -1;
            }
            // Starts at ±0.4 and ends at 0: reverseSign false gives +0.4, true gives -0.4.
            // SlideDirectionY is held at 1.
            newEffectTransition.SlideY.Value = sign * 0.4f;
            newEffectTransition.SlideY.MinValue = sign * 0.4f;
            newEffectTransition.SlideY.MaxValue = 0.0f;
            newEffectTransition.SlideDirectionY.Value = 1f;
            newEffectTransition.SlideDirectionY.MaxValue = 1f;
            newEffectTransition.SlideDirectionY.MinValue = 1.0f;
        }

        private static void SetHorizontalControlParameterForNewLayer(FlyInsTransitionEffect newEffectTransition, bool reverseSign)
        {
            int sign = 1;
            if (reverseSign)
            {
                sign = -1;
            }
            // The horizontal offset is larger than the vertical one: it starts at ±0.65 and ends
            // at 0, with SlideDirectionX held at 1.
            newEffectTransition.SlideX.Value = sign * 0.65f;
            newEffectTransition.SlideX.MaxValue = 0.0f;
            newEffectTransition.SlideX.MinValue = sign * 0.65f;
            newEffectTransition.SlideDirectionX.Value = 1f;
            newEffectTransition.SlideDirectionX.MinValue = 1f;
            newEffectTransition.SlideDirectionX.MaxValue = 1f;
        }

        /// <summary>
        /// The outgoing layer starts at offset 0 and slides away in the same direction as the
        /// incoming layer of the same type. For left, the new layer goes from +0.65 to 0 while the
        /// old one goes from 0 to -0.4.
        /// </summary>
        private void SetParameterForOldLayerType(EffectType type, MediaEffect oldMediaEffect)
        {
            FlyInsTransitionEffect newEffectTransition = oldMediaEffect as FlyInsTransitionEffect;
            this.SetProgressForOldLayer(type, newEffectTransition);

            switch (type)
            {
                case EffectType.FlyInTransitionLeft:
                case EffectType.FlyOutTransitionLeft:
                    this.SetHorizontalControlParameterForOldLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionRight:
                case EffectType.FlyOutTransitionRight:
                    this.SetHorizontalControlParameterForOldLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionUp:
                case EffectType.FlyOutTransitionUp:
                    SetVerticalControlParameterForOldLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionDown:
                case EffectType.FlyOutTransitionDown:
                    SetVerticalControlParameterForOldLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionTopLeft:
                case EffectType.FlyOutTransitionTopLeft:
                    this.SetHorizontalControlParameterForOldLayer(newEffectTransition, true);
                    SetVerticalControlParameterForOldLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionTopRight:
                case EffectType.FlyOutTransitionTopRight:
                    this.SetHorizontalControlParameterForOldLayer(newEffectTransition, false);
                    SetVerticalControlParameterForOldLayer(newEffectTransition, true);
                    break;
                case EffectType.FlyInTransitionBottomLeft:
                case EffectType.FlyOutTransitionBottomLeft:
                    this.SetHorizontalControlParameterForOldLayer(newEffectTransition, true);
                    SetVerticalControlParameterForOldLayer(newEffectTransition, false);
                    break;
                case EffectType.FlyInTransitionBottomRight:
                case EffectType.FlyOutTransitionBottomRight:
                    this.SetHorizontalControlParameterForOldLayer(newEffectTransition, false);
                    SetVerticalControlParameterForOldLayer(newEffectTransition, false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fly-out types run Progress from 1.0 up to 1.8, and others run from 0 up to 0.1. As for
        /// the new layer, MinValue is the start and MaxValue the end, and UseAlpha stays at 1.
        /// </summary>
        private void SetProgressForOldLayer(EffectType type, FlyInsTransitionEffect newEffectTransition)
        {
            if (type == EffectType.FlyOutTransitionDown ||
                type == EffectType.FlyOutTransitionBottomLeft ||
                type == EffectType.FlyOutTransitionBottomRight ||
                type == EffectType.FlyOutTransitionLeft ||
                type == EffectType.FlyOutTransitionRight ||
                type == EffectType.FlyOutTransitionCenter ||
                type == EffectType.FlyOutTransitionUp ||
                type == EffectType.FlyOutTransitionTopLeft ||
                type == EffectType.FlyOutTransitionTopRight)
            {
                newEffectTransition.Progress.Value = 1f;
                newEffectTransition.Progress.MaxValue = 1.8f;
                newEffectTransition.Progress.MinValue = 1.0f;
            }
            else
            {
                newEffectTransition.Progress.Value = 0.0f;
                newEffectTransition.Progress.MaxValue = 0.1f;
                newEffectTransition.Progress.MinValue = 0f;
            }
            newEffectTransition.UseAlpha.Value = 1f;
            newEffectTransition.UseAlpha.MinValue = 1f;
            newEffectTransition.UseAlpha.MaxValue = 1f;
        }

        private static void SetVerticalControlParameterForOldLayer(FlyInsTransitionEffect oldEffectTransition, bool reverseSign)
        {
            int sign = 1;
            if (reverseSign)
            {
                sign = -1;
            }
            oldEffectTransition.SlideY.Value = 0f;
            oldEffectTransition.SlideY.MinValue = 0f;
            // Starts at 0 and ends at ±0.4; reverseSign true ends at -0.4.
            oldEffectTransition.SlideY.MaxValue = sign * 0.4f;
            oldEffectTransition.SlideDirectionY.Value = 1f;
            oldEffectTransition.SlideDirectionY.MaxValue = 1f;
            oldEffectTransition.SlideDirectionY.MinValue = 1.0f;
        }

        private void SetHorizontalControlParameterForOldLayer(FlyInsTransitionEffect transitionEffect, bool reverseSign)
        {
            int sign = 1;
            if (reverseSign)
            {
                sign = -1;
            }
            transitionEffect.SlideX.Value = 0.0f;
            // Starts at 0 and ends at ±0.4, the same amplitude as the vertical slide, unlike the
            // incoming layer's 0.65.
            transitionEffect.SlideX.MaxValue = sign * 0.4f;
            transitionEffect.SlideX.MinValue = 0.0f;
            transitionEffect.SlideDirectionX.Value = 1f;
            transitionEffect.SlideDirectionX.MinValue = 1f;
            transitionEffect.SlideDirectionX.MaxValue = 1f;
        }

        /// <summary>
        /// Sets each slide and progress Delta to its range split into 15 ms steps;
        /// FlyInsTransitionEffect.UpdateParametersValue reads these deltas. With Duration 1 there
        /// are 1000 / 15 ≈ 66.7 steps, so a SlideX range from 0.65 to 0 gives a Delta of about
        /// -0.00975.
        /// </summary>
        private void CalculateDelta(MediaEffect effect)
        {
            var t = effect.GetType();
            var props = t.GetProperties();
            FlyInsTransitionEffect effectValue = effect as FlyInsTransitionEffect;
            // A zero duration makes the whole range a single step.
            if (this.Duration == 0)
            {
                effectValue.SlideX.Delta = effectValue.SlideX.MaxValue - effectValue.SlideX.MinValue;
                effectValue.SlideY.Delta = effectValue.SlideY.MaxValue - effectValue.SlideY.MinValue;
                effectValue.Progress.Delta = effectValue.Progress.MaxValue - effectValue.Progress.MinValue;
            }
            else
            {
                effectValue.SlideX.Delta = (float)((effectValue.SlideX.MaxValue - effectValue.SlideX.MinValue) / ((Duration * 1000) / 15));
                effectValue.SlideY.Delta = (float)((effectValue.SlideY.MaxValue - effectValue.SlideY.MinValue) / ((Duration * 1000) / 15));
                effectValue.Progress.Delta = (float)((effectValue.Progress.MaxValue - effectValue.Progress.MinValue) / ((Duration * 1000) / 15));
            }
        }

        /// <summary>
        /// Advances SlideX, SlideY and Progress by the fraction of Duration elapsed since the
        /// previous update, returning true if at least one of them moved. A step that would land
        /// outside a parameter's range is skipped, so a value stops short of its end rather than
        /// being clamped. Example: with Duration 1 s, 15 ms elapsed and SlideX going from 0.65 to
        /// 0, the step is (0 - 0.65) / 1000 * 15 = -0.00975.
        /// </summary>
        private bool UpdateParamterByDelta(MediaEffect effect)
        {
            bool isInProgress = false;
            var effectValue = effect as FlyInsTransitionEffect;
            var newStopWatchValue = this.st.ElapsedMilliseconds;
            double tempDelta;
            var passedTime = newStopWatchValue - lastStopWatchValue;
            // Because the last reading is updated here, UpdateParameters saves and restores it
            // around the old-layer call.
            lastStopWatchValue = newStopWatchValue;

            tempDelta = (effectValue.SlideX.MaxValue - effectValue.SlideX.MinValue) / (Duration * 1000) * passedTime;
            // A parameter whose MinValue equals MaxValue never passes this check, so an unused
            // axis never keeps the transition in progress.
            if (CheckValidValue(effectValue.SlideX.MinValue, effectValue.SlideX.MaxValue, effectValue.SlideX.Value + (float)tempDelta))
            {
                isInProgress = true;
                effectValue.SlideX.Value += (float)tempDelta;
            }

            tempDelta = (effectValue.SlideY.MaxValue - effectValue.SlideY.MinValue) / (Duration * 1000) * passedTime;
            if (CheckValidValue(effectValue.SlideY.MinValue, effectValue.SlideY.MaxValue, effectValue.SlideY.Value + (float)tempDelta))
            {
                isInProgress = true;
                effectValue.SlideY.Value += (float)tempDelta;
            }

            tempDelta = (effectValue.Progress.MaxValue - effectValue.Progress.MinValue) / (Duration * 1000) * passedTime;
            if (CheckValidValue(effectValue.Progress.MinValue, effectValue.Progress.MaxValue, effectValue.Progress.Value + (float)tempDelta))
            {
                isInProgress = true;
                effectValue.Progress.Value += (float)tempDelta;
            }

            return isInProgress;
        }

        /// <summary>
        /// Inclusive range test that accepts the bounds in either order; equal bounds always give
        /// false. With left 0.65 and right 0, the value 0.64 passes and -0.01 fails.
        /// </summary>
        private bool CheckValidValue(float left, float right, float number)
        {
            if (left < right)
            {
                return left <= number && number <= right;
            }
            else if (right < left)
            {
                return right <= number && number <= left;
            }
            return false;
        }

        /// <summary>
        /// Does nothing once disposed. Otherwise it clears _renderSurface to fully transparent
        /// black, then draws the old layer and the new layer over it, each stretched to the full
        /// output size with a white tint. The second draw lands on top of the first.
        /// </summary>
        private void DrawBothTexture(Microsoft.DirectX.Direct3D.Texture sampleTexture, Microsoft.DirectX.Direct3D.Texture newComingTexture)
        {
            if (!this.isDisposed)
            {
                // A RenderToSurface helper with a 16-bit depth buffer is created and released for
                // each composited frame.
                using (Microsoft.DirectX.Direct3D.RenderToSurface currentSurface = new Microsoft.DirectX.Direct3D.RenderToSurface
                 (_device, _outputWindowSize.Width, _outputWindowSize.Height, Microsoft.DirectX.Direct3D.Format.A8R8G8B8, true,
                                                                            Microsoft.DirectX.Direct3D.DepthFormat.D16))
                {
                    currentSurface.BeginScene(_renderSurface);
                    currentSurface.Device.Clear(Microsoft.DirectX.Direct3D.ClearFlags.Target | Microsoft.DirectX.Direct3D.ClearFlags.ZBuffer, System.Drawing.Color.FromArgb(0, System.Drawing.Color.Black), 1.0f, 0);

                    using (Microsoft.DirectX.Direct3D.Sprite sprite = new Microsoft.DirectX.Direct3D.Sprite(_device))
                    {
                        // DoNotSaveState skips the sprite's save and restore of device state
                        // around drawing.
                        sprite.Begin(Microsoft.DirectX.Direct3D.SpriteFlags.DoNotSaveState);
                        sprite.Draw(sampleTexture, new System.Drawing.Rectangle(0, 0, _outputWindowSize.Width, _outputWindowSize.Height), new Microsoft.DirectX.Vector3(0f, 0f, 0f), new Microsoft.DirectX.Vector3(0f, 0f, 0.5f), System.Drawing.Color.White);
                        sprite.Draw(newComingTexture, new System.Drawing.Rectangle(0, 0, _outputWindowSize.Width, _outputWindowSize.Height), new Microsoft.DirectX.Vector3(0f, 0f, 0f), new Microsoft.DirectX.Vector3(0f, 0f, 0.5f), System.Drawing.Color.White);
                        sprite.End();
                    }
                    currentSurface.EndScene(Microsoft.DirectX.Direct3D.Filter.None);
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts true and is cleared only by the constructor for modes other than None. It is
        /// volatile so that the unlocked check in Dispose and the check in DrawBothTexture see
        /// writes from other threads.
        /// </summary>
        private volatile bool isDisposed = true;
        private volatile bool _isMotionEnabled;

        /// <summary>
        /// Releases resources once. The unlocked check skips the lock when already disposed, and
        /// the repeat check under the lock stops a concurrent caller from releasing twice. Each
        /// layer effect is stopped before it is disposed.
        /// </summary>
        public void Dispose()
        {
                if (!this.isDisposed)
                {
                    lock (this.synclockobject)
                {
                    if (this.isDisposed)
                        return;
                    this.isDisposed = true;
                    if (_oldLayerdrawingEffect != null)
                    {
                        (_oldLayerdrawingEffect.MediaEffect as TransitionEffect).Stop();
                        _oldLayerdrawingEffect.Dispose();
                    }
                    if (_newLayerdrawingEffect != null)
                    {
                        (_newLayerdrawingEffect.MediaEffect as TransitionEffect).Stop();
                        _newLayerdrawingEffect.Dispose();
                    }

                    if (_motionEffect != null)
                    {
                        _motionEffect.Dispose();
                    }

                    if (this._renderTexture != null)
                    {
                        _renderTexture.Dispose();
                    }

                    // The surface taken from _renderTexture is disposed after the texture.
                    if (this._renderSurface != null)
                    {
                        _renderSurface.Dispose();
                    }
                }
            }
        }
    }
}
