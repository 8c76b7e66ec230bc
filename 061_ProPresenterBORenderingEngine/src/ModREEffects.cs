/*
 * Draws the ModT1 shader effect from a sample texture and an incoming texture, using caller-set
 * progress, centers and aspect ratios. The constructor looks up six shader parameter handles once.
 * ApplyEffect pushes the current values into them on every call, then renders through the wrapped
 * REMediaEffect. Nothing here advances Progress, so the caller drives the animation.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using System;
using System.Collections.Generic;
using System.Drawing;
using Direct3D = Microsoft.DirectX.Direct3D;

namespace ProPresenter.BO.RenderingEngine
{
    public class ModREEffects : IDisposable
    {
        public float Progress
        {
            get
            {
                return this.progress;
            }
            set
            {
                this.progress = value;
            }
        }

        /// <summary>
        /// These arrays are passed unchanged to the shader parameters of the same names on each
        /// ApplyEffect call.
        /// </summary>
        public float[] FirstCenter { get; set; }

        public float[] FirstAspectRatio { get; set; }

        public float[] SecondCenter { get; set; }

        public float[] SecondAspectRatio { get; set; }

        public Double Duration { get; set; }

        private REMediaEffect _drawingEffect;
        public ModREEffects(Microsoft.DirectX.Direct3D.Device device, double duration)
        {
            RVPreferencesDisplay currentDisplay = RVPreferencesDisplay.GetInstance();
            Size textureSize = new Size(currentDisplay.OutputScreenWidth, currentDisplay.OutputScreenHeight);
            // No external effect object is used; parameters are set directly on the shader through
            // the handles below. The rendering size is the output screen size from display
            // preferences.
            _drawingEffect = new REMediaEffect(device, EffectType.ModT1, null) { TextureSize = textureSize };
            // Order matters, because ApplyEffect addresses these handles by index: 0 Progress, 1
            // FirstCenter, 2 FirstAspectRatio, 3 SecondCenter, 4 SecondAspectRatio, 5 Texture.
            this.parameterList = new List<Direct3D.EffectHandle>();
            this.parameterList.Add(this._drawingEffect.RenderingEffect.GetParameter(null, "Progress"));
            this.parameterList.Add(this._drawingEffect.RenderingEffect.GetParameter(null, "FirstCenter"));
            this.parameterList.Add(this._drawingEffect.RenderingEffect.GetParameter(null, "FirstAspectRatio"));
            this.parameterList.Add(this._drawingEffect.RenderingEffect.GetParameter(null, "SecondCenter"));
            this.parameterList.Add(this._drawingEffect.RenderingEffect.GetParameter(null, "SecondAspectRatio"));
            this.parameterList.Add(this._drawingEffect.RenderingEffect.GetParameter(null, "Texture"));
            this.Duration = duration;
        }

        private List<Direct3D.EffectHandle> parameterList;
        private float progress;

        /// <summary>
        /// Renders only while Progress is below 0.3; from 0.3 on it returns null and the caller
        /// gets no frame. For example, Progress 0.29 still draws and 0.3 does not. The incoming
        /// texture is bound to the shader's Texture parameter, and the sample texture goes through
        /// REMediaEffect.ApplyEffect.
        /// </summary>
        public Direct3D.Texture ApplyEffect(Direct3D.Texture sampleTexture, Direct3D.Texture newComingTexture)
        {
            if (this.Progress < 0.3f)
            {
                this._drawingEffect.RenderingEffect.SetValue(this.parameterList[0], this.Progress);

                this._drawingEffect.RenderingEffect.SetValue(this.parameterList[1], this.FirstCenter);
                this._drawingEffect.RenderingEffect.SetValue(this.parameterList[2], this.FirstAspectRatio);

                this._drawingEffect.RenderingEffect.SetValue(this.parameterList[3], this.SecondCenter);
                this._drawingEffect.RenderingEffect.SetValue(this.parameterList[4], this.SecondAspectRatio);
                this._drawingEffect.RenderingEffect.SetValue(this.parameterList[5], (Direct3D.BaseTexture)newComingTexture);

                return this._drawingEffect.ApplyEffect(sampleTexture);
            }
            return null;
        }

        /// <summary>
        /// Releases the wrapped REMediaEffect created in the constructor.
        /// </summary>
        public void Dispose()
        {
            this._drawingEffect.Dispose();
        }
    }
}
