/*
 * Drives a time-based motion transition through a single REMediaEffect whose texture size matches
 * the output screen. SetParameterForEffectType copies a parent MotionExtendedEffect, sets a start
 * (MinValue) and an end (MaxValue) for SlideX, SlideY, Progress and MotionAlphaValue according to
 * the wipe type, and installs the copy. Each ApplyMotionEffect call then moves those four values
 * toward their ends in proportion to the milliseconds a stopwatch measured since the previous
 * call, and renders the sample. Once no value can step without leaving its range, it raises
 * TransitionCompleted with true and returns null. ResetSpeed rebases the ranges at the current
 * values, and Dispose detaches handlers and releases the effect.
 */
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using System;
using System.Drawing;

namespace ProPresenter.BO.RenderingEngine
{
    internal class MotionExtended
    {
        /// <summary>
        /// One renderer is reused for the whole transition. SetParameterForEffectType replaces its
        /// MediaEffect, and every frame changes that effect in place.
        /// </summary>
        private REMediaEffect _reMediaEffect;
        private RVStopWatch st;
        /// <summary>
        /// Holds the stopwatch reading at the previous update; the difference from the current
        /// reading is the time one update applies. It is zero until the first update, so the first
        /// step covers all time since the stopwatch started.
        /// </summary>
        private long lastStopWatchValue;

        /// <summary>
        /// Seconds from start to end for every parameter. It must be set before
        /// SetParameterForEffectType, which reads it through CalculateDelta, and before frames are
        /// applied, because each step divides by it.
        /// </summary>
        public double Duration { get; set; }

        public event TransitionCompletedEventHandler TransitionCompleted;

        /// <summary>
        /// Starts with a default MotionExtendedEffect sized to the output screen;
        /// SetParameterForEffectType later replaces it with a configured copy.
        /// </summary>
        internal MotionExtended(Device _device)
        {
            MotionExtendedEffect mee = new MotionExtendedEffect();
            RVPreferencesDisplay pd = RVPreferencesDisplay.GetInstance();
            Size currentSize = new Size(pd.OutputScreenWidth, pd.OutputScreenHeight);
            _reMediaEffect = new REMediaEffect(_device, EffectType.Extended, mee)
            {
                TextureSize = currentSize
            };

            // Created stopped; ApplyMotionEffect starts it on the first frame, so setup time never
            // counts toward the first step.
            st = new RVStopWatch();
        }

        internal void SetParameterForEffectType(EffectType type, MotionExtendedEffect parentTransitionEffect)
        {
            // Works on a clone, so the parent effect's ranges stay untouched.
            MotionExtendedEffect newME = parentTransitionEffect.Clone() as MotionExtendedEffect;
            // For every type, alpha use is pinned to 0 and both slide directions to 1, while
            // MotionAlphaValue runs from 1 down to 0.
            newME.UseAlpha.MaxValue = newME.UseAlpha.MinValue = newME.UseAlpha.Value = 0.0f;
            newME.MotionAlphaValue.MaxValue = 0;
            newME.MotionAlphaValue.MinValue = 1;
            newME.MotionAlphaValue.Value = 1;
            newME.SlideDirectionX.Value = 1;
            newME.SlideDirectionX.MinValue = 1;
            newME.SlideDirectionX.MaxValue = 1;
            newME.SlideDirectionY.Value = 1;
            newME.SlideDirectionY.MinValue = 1;
            newME.SlideDirectionY.MaxValue = 1;
            // Wipes shrink Progress from 1 to 0.5 and clock wipes grow it from 1 to 2. Any other
            // type keeps the parent's Progress values.
            switch (type)
            {
                case EffectType.WipeLeftUp:
                case EffectType.WipeUp:
                case EffectType.WipeRightUp:
                case EffectType.WipeLeft:
                case EffectType.WipeCenter:
                case EffectType.WipeRight:
                case EffectType.WipeLeftDown:
                case EffectType.WipeDown:
                case EffectType.WipeRightDown:
                    {
                        newME.Progress.Value = 1;//avoid complete clipping
                        newME.Progress.MinValue = 1;
                        newME.Progress.MaxValue = 0.5f;
                        break;
                    }
                case EffectType.ClockWipeLeftUp:
                case EffectType.ClockWipeUp:
                case EffectType.ClockWipeRightUp:
                case EffectType.ClockWipeLeft:
                case EffectType.ClockWipeCenter:
                case EffectType.ClockWipeRight:
                case EffectType.ClockWipeLeftDown:
                case EffectType.ClockWipeDown:
                case EffectType.ClockWipeRightDown:
                    {
                        newME.Progress.Value = 1;//avoid complete clipping
                        newME.Progress.MaxValue = 2;
                        newME.Progress.MinValue = 1;
                        break;
                    }
            }
            // Slide ranges start at 0; negative ends move left or up and positive ends move right
            // or down. Straight wipes travel 0.45, diagonal wipes 0.45 in X but 0.25 in Y, and
            // clock wipes 0.15 in X and 0.25 in Y. The center types match no case and keep the
            // parent's slide values.
            switch (type)
            {
                case EffectType.WipeLeft:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = -0.45f;
                        newME.SlideX.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeLeft:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = -0.15f;
                        newME.SlideX.MinValue = 0;
                        break;
                    }

                case EffectType.WipeRight:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = 0.45f;
                        newME.SlideX.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeRight:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = 0.15f;
                        newME.SlideX.MinValue = 0;
                        break;
                    }
                case EffectType.WipeUp:
                    {
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = -0.45f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeUp:
                    {
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = -0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.WipeDown:
                    {
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = 0.45f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeDown:
                    {
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = 0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }

                case EffectType.WipeLeftDown:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = -0.45f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = 0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }

                case EffectType.ClockWipeLeftDown:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = -0.15f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = 0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.WipeRightDown:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = 0.45f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = 0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeRightDown:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = 0.15f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = 0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.WipeLeftUp:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = -0.45f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = -0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeLeftUp:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = -0.15f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = -0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.WipeRightUp:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = 0.45f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = -0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
                case EffectType.ClockWipeRightUp:
                    {
                        newME.SlideX.Value = 0;
                        newME.SlideX.MaxValue = 0.15f;
                        newME.SlideX.MinValue = 0;
                        newME.SlideY.Value = 0;
                        newME.SlideY.MaxValue = -0.25f;
                        newME.SlideY.MinValue = 0;
                        break;
                    }
            }

            // Computes the deltas while newME is still detached, then makes it the effect the next
            // frame uses.
            CalculateDelta(newME);
            _reMediaEffect.MediaEffect = newME;
        }

        /// <summary>
        /// Rebases timing and ranges so the remaining distance is covered over a fresh Duration,
        /// because each start becomes the current value. Example: with Duration 1.5, SlideX going
        /// from 0 to -0.45 steps 0.0003 per ms. After a reset at -0.2, the range becomes -0.2 to
        /// -0.45 and the step shrinks to about 0.000167 per ms, so the motion slows.
        /// </summary>
        public void ResetSpeed()
        {
            lastStopWatchValue = 0;
            st.Restart();


            MotionExtendedEffect currentME = _reMediaEffect.MediaEffect as MotionExtendedEffect;
            currentME.SlideX.MinValue = currentME.SlideX.Value;
            currentME.SlideY.MinValue = currentME.SlideY.Value;
            currentME.Progress.MinValue = currentME.Progress.Value;
            currentME.MotionAlphaValue.MinValue = currentME.MotionAlphaValue.Value;
        }

        /// <summary>
        /// 计算运动参数的变化值
        /// </summary>
        /// <param name="effect"></param>
        private void CalculateDelta(MediaEffect effect)
        {
            // Uses reflection to visit every public property tagged with ParameterAttribute, reads
            // it as an RVEffectPropertyType, and stores in Delta the range divided by the number
            // of 15 ms ticks in Duration. Example: Duration 1 gives 66.7 ticks, so SlideX from 0
            // to -0.45 gets a Delta of -0.00675. With Duration 0, the whole range becomes one
            // step.
            System.Type type = effect.GetType();
            System.Reflection.PropertyInfo[] pis = type.GetProperties();

            foreach (System.Reflection.PropertyInfo pi in pis) {
                var pas = pi.GetCustomAttributes(typeof(ParameterAttribute), false);
                if (pas.Length > 0) {
                    RVEffectPropertyType pt = pi.GetValue(effect, null) as RVEffectPropertyType;
                    if (this.Duration == 0) {
                        pt.Delta = pt.MaxValue - pt.MinValue;
                    }
                    else
                    {
                        pt.Delta = (float)((pt.MaxValue - pt.MinValue) / ((Duration * 1000) / 15));
                    }
                }
            }
        }

        /// <summary>
        /// Advances each of the four parameters by range / (Duration in ms) × elapsed ms, taking
        /// the elapsed time from the stopwatch rather than from Delta. A step is applied only if
        /// the new value stays inside the range. Otherwise the value stays put rather than being
        /// clamped, so it usually stops just short of its end. Returns true while at least one
        /// parameter moved.
        /// </summary>
        private bool UpdateParamterByDelta(MediaEffect effect)
        {
            bool bIsEffectGoingOn = false;
            long elasped = st.ElapsedMilliseconds - lastStopWatchValue;
            lastStopWatchValue = st.ElapsedMilliseconds;

            MotionExtendedEffect newME = effect as MotionExtendedEffect;
            // Example: WipeLeft with Duration 1.5 and 30 ms elapsed gives (-0.45 - 0) / 1500 × 30
            // = -0.009. From 0, the candidate -0.009 lies within [-0.45, 0], so it is applied.
            double deltaValue = (newME.SlideX.MaxValue - newME.SlideX.MinValue) / (Duration * 1000) * elasped;
            if (this.CheckValidValue(newME.SlideX.MinValue, newME.SlideX.MaxValue, newME.SlideX.Value + (float)deltaValue))
            {
                bIsEffectGoingOn = true;
                newME.SlideX.Value += (float)deltaValue;
            }
            deltaValue = (newME.SlideY.MaxValue - newME.SlideY.MinValue) / (Duration * 1000) * elasped;
            if (this.CheckValidValue(newME.SlideY.MinValue, newME.SlideY.MaxValue, newME.SlideY.Value + (float)deltaValue))
            {
                bIsEffectGoingOn = true;
                newME.SlideY.Value += (float)deltaValue;
            }
            deltaValue = (newME.Progress.MaxValue - newME.Progress.MinValue) / (Duration * 1000) * elasped;
            if (this.CheckValidValue(newME.Progress.MinValue, newME.Progress.MaxValue, newME.Progress.Value + (float)deltaValue))
            {
                bIsEffectGoingOn = true;
                newME.Progress.Value += (float)deltaValue;
            }
            deltaValue = (newME.MotionAlphaValue.MaxValue - newME.MotionAlphaValue.MinValue) / (Duration * 1000) * elasped;
            if (this.CheckValidValue(newME.MotionAlphaValue.MinValue, newME.MotionAlphaValue.MaxValue, newME.MotionAlphaValue.Value + (float)deltaValue))
            {
                bIsEffectGoingOn = true;
                newME.MotionAlphaValue.Value += (float)deltaValue;
            }
            // This is false only when all four steps were rejected, which ends the transition.
            // With Duration 0 the step is infinite or NaN, so every check fails on the first
            // frame.
            return bIsEffectGoingOn;
        }

        /// <summary>
        /// Accepts number inside the closed interval between left and right in either order, so
        /// decreasing ranges such as Progress from 1 to 0.5 work. When left equals right both
        /// branches are false, so a parameter with an empty range never moves and never keeps the
        /// transition going.
        /// </summary>
        private bool CheckValidValue(float left, float right, float number)
        {
            if (left < right)
            {
                return (left <= number && number <= right);
            }
            else
            {
                return (right < left && right <= number && number <= left);
            }
        }

        /// <summary>
        /// Static, so Dispose calls on all instances are serialized against each other.
        /// </summary>
        static object _lockobject = new object();
        internal Texture ApplyMotionEffect(Texture sampleTexture)
        {
            if (!st.IsRunning)
            {
                st.Start();
            }
            // Parameters are updated before rendering, so each frame shows the values for the
            // current time.
            if (UpdateParamterByDelta(_reMediaEffect.MediaEffect))
            {
                return _reMediaEffect.ApplyEffect(sampleTexture);
            }
            else
            {
                TransitionCompleted(this, new TransitionCompletedEventArgs(true));
                return null;//动画完成 
            }
        }

        /// <summary>
        /// Removes each subscriber from the invocation list so none is called after disposal,
        /// disposes the renderer, then stops and drops the stopwatch.
        /// </summary>
        public void Dispose()
        {
            lock (_lockobject)
            {
                if (this.TransitionCompleted != null)
                {
                    foreach (Delegate d in this.TransitionCompleted.GetInvocationList())
                    {
                        this.TransitionCompleted -= (TransitionCompletedEventHandler)d;
                    }
                }
                if (_reMediaEffect != null)
                {
                    _reMediaEffect.Dispose();
                }

                if (st != null)
                {
                    st.Stop();
                    st = null;
                }
            }
        }
    }
}
