/*
 * Runs a transition as a chain of four ModREEffects passes that share one device and duration and
 * differ only in their center and aspect-ratio settings. A thread-pool timer adds a fixed step to
 * every pass's Progress every 15 ms, whatever the frame rate. Each ApplyTransition call feeds the
 * outgoing texture through the chain in list order and passes the same incoming texture to every
 * pass. A missing texture on either side is replaced by one shared transparent render target. When
 * the chain returns null, the timer stops, the shared texture is released and TransitionCompleted
 * fires with false.
 */
namespace ProPresenter.BO.RenderingEngine {
    using Microsoft.DirectX.Direct3D;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public class MODTransition : IRVTransition, IDisposable {
        private Device _device;
        /// <summary>
        /// Shared by all instances and created on first need, so its size follows the output screen
        /// preferences read at that moment. ApplyTransition disposes it and resets it to null when
        /// a transition ends, so the next use rebuilds it.
        /// </summary>
        private static Texture plainTexture;
        private double duration;
        private Timer _timer;
        private float delta;

        public event TransitionCompletedEventHandler TransitionCompleted;

        public double Duration {
            get {
                return duration;
            }
            private set {
                duration = value;
            }
        }

        /// <summary>
        /// Builds the texture once as a single-level render target and clears it through a
        /// RenderToSurface to fully transparent color and depth 1. Later calls return the cached
        /// instance and ignore the device argument.
        /// </summary>
        private static Texture GetPlainTexture(Device device) {
            if (plainTexture == null) {
                RVPreferencesDisplay instance = RVPreferencesDisplay.GetInstance();
                plainTexture = new Texture(device, instance.OutputScreenWidth, instance.OutputScreenHeight, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
                Microsoft.DirectX.Direct3D.Surface surfaceLevel = plainTexture.GetSurfaceLevel(0);
                RenderToSurface surface2 = new RenderToSurface(device, instance.OutputScreenWidth, instance.OutputScreenHeight, Format.A8R8G8B8, true, DepthFormat.D16);
                surface2.BeginScene(surfaceLevel);
                device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, System.Drawing.Color.FromArgb(0,System.Drawing.Color.Transparent), 1f, 0);
                surface2.EndScene(Filter.None);
            }
            return plainTexture;
        }
        private List<ModREEffects> modList = new List<ModREEffects>();
        public MODTransition(Device device, EffectType effectType, double duration) {
            this._device = device;
            this.Duration = duration;
            this.modList.Add(new ModREEffects(device, duration) {
                FirstCenter = new float[] { 0.12f, 0.07f },
                FirstAspectRatio = new float[] { 0.78f, 0.35f },
                SecondCenter = new float[] { 0.44f, 0.03f },
                SecondAspectRatio = new float[] { 0.27f, 0.3f }
            });
            this.modList.Add(new ModREEffects(device, duration) {
                FirstCenter = new float[] { 0.31f, 0.1f },
                FirstAspectRatio = new float[] { 0.48f, 0.36f },
                SecondCenter = new float[] { 0.51f, 0.1f },
                SecondAspectRatio = new float[] { 0.18f, 0.32f }
            });
            this.modList.Add(new ModREEffects(device, duration) {
                FirstCenter = new float[] { 0.57f, 0.07f },
                FirstAspectRatio = new float[] { 0.18f, 0.32f },
                SecondCenter = new float[] { 0.75f, 0.03f },
                SecondAspectRatio = new float[] { 0.42f, 0.31f }
            });
            this.modList.Add(new ModREEffects(device, duration) {
                FirstCenter = new float[] { 0.64f, 0.1f },
                FirstAspectRatio = new float[] { 0.27f, 0.3f },
                SecondCenter = new float[] { 0.91f, 0.1f },
                SecondAspectRatio = new float[] { 0.58f, 0.3f }
            });
            // This is the Progress step per 15 ms tick: a fixed total divided by the number of
            // ticks in Duration seconds. For Duration 2 there are 2000 / 15 ≈ 133.3 ticks, so each
            // tick adds about 0.3 / 133.3 ≈ 0.00225.
            this.delta = (float)(0.30000001192092896 / ((this.Duration * 1000.0) / 15.0));
            // A due time of 0 starts ticking at once on a thread-pool thread, 15 ms apart.
            // Progress can therefore advance before the first frame is drawn.
            this._timer = new Timer(new TimerCallback(this._timer_Elapsed), null, 0, 15);
        }

        private void _timer_Elapsed(object obj) {
            // Iterates a copy so that Dispose clearing modList does not change the collection
            // being enumerated.
            foreach (ModREEffects effects in new List<ModREEffects>(this.modList)) {
                effects.Progress += this.delta;
            }
        }

        public Texture ApplyTransition(Texture sampleTexture, Texture newComingTexture) {
            Texture texture = sampleTexture;
            if (sampleTexture == null) {
                texture = GetPlainTexture(this._device);
            }
            if (newComingTexture == null) {
                newComingTexture = GetPlainTexture(this._device);
            }
            // Each pass receives the previous pass's output as its first texture, so the order of
            // modList is the order of composition.
            foreach (ModREEffects effects in new List<ModREEffects>(this.modList)) {
                texture = effects.ApplyEffect(texture, newComingTexture);
            }
            // A null result from the chain is the completion signal. The null is still returned,
            // so the caller sees both the event and the missing texture.
            if (texture == null) {
                this._timer.Dispose();
                if (plainTexture != null) {
                    plainTexture.Dispose();
                    plainTexture = null;
                }
                if (this.TransitionCompleted != null) {
                    this.TransitionCompleted(this, new TransitionCompletedEventArgs(false));
                }
            }
            return texture;
        }

        /// <summary>
        /// Stops the ticks before disposing the passes, then empties the list.
        /// </summary>
        public void Dispose() {
            this._timer.Dispose();
            this.modList.ForEach(delegate (ModREEffects mod) {
                mod.Dispose();
            });
            this.modList.Clear();
        }
    }
}
