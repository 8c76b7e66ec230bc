/*
 * Runs one media effect on the GPU by rendering an input texture through a compiled shader into an
 * off-screen texture the size of the output screen, then returning that texture. Compiled shaders
 * are shared per device and effect type in a static cache; each is loaded on first use from the
 * file that EffectFileMapping.xml names for the type. The constructor loads the shader and binds
 * each [Parameter] property of the MediaEffect to a shader parameter handle. Before every draw,
 * ApplyEffect copies the current property values into those handles. Render targets and the sprite
 * are created lazily and released by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;

using System.IO;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using System.Xml.Linq;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Wraps up an Effect loaded from a .fx file
    /// </summary>
    public class REMediaEffect
    {
        /// <summary>
        /// Supplies the parameter values read on every ApplyEffect. When it is null,
        /// NecessaryToApplyEffect returns true and no parameters are uploaded.
        /// </summary>
        public MediaEffect MediaEffect { get; set; }
        public EffectType Type { get; private set; }
        internal Effect RenderingEffect { get; private set; }
        /// <summary>
        /// Set at construction from the output screen size in the display preferences. All render
        /// targets, the viewport and the draw rectangle use it.
        /// </summary>
        internal Size TextureSize
        {
            get { return size; }
            set { size = value; }
        }
        /// <summary>
        /// Created on first read at the current TextureSize; InvalidateRenderingSurface relies on
        /// this to rebuild it.
        /// </summary>
        private RenderToSurface RenderingSurface
        {
            get
            {
                if (_renderingSurface == null)
                {
                    _renderingSurface = new RenderToSurface(_device, TextureSize.Width, TextureSize.Height,
                        Format.A8R8G8B8, true, DepthFormat.D16);
                }
                return _renderingSurface;
            }
        }
        private Texture RenderTexture
        {
            get
            {
                if (_renderTexture == null)
                {
                    _renderTexture = new Texture(_device, TextureSize.Width, TextureSize.Height, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
                }
                return _renderTexture;
            }
        }
        private Surface RenderSurface
        {
            get
            {
                if (_renderSurface == null)
                {
                    // Level 0 of the render texture is the target that ApplyEffect draws into, so
                    // drawing fills the texture it returns.
                    _renderSurface = RenderTexture.GetSurfaceLevel(0);
                }
                return _renderSurface;
            }
        }

        private Sprite RenderSprite
        {
            get
            {
                if (_renderSprite == null)
                {
                    _renderSprite = new Sprite(_device);
                }
                return _renderSprite;
            }
        }

        /// <summary>
        /// Compiled shaders keyed first by device and then by effect type, shared by every
        /// instance. InitializeEffect fills it under lockobject, and ClearEffectsListForDevice
        /// disposes a device's entries.
        /// </summary>
        static Dictionary<Device, Dictionary<EffectType, Effect>> EffectList
            = new Dictionary<Device, Dictionary<EffectType, Effect>>();
        
        private Texture _renderTexture = null;
        private Surface _renderSurface = null;
        private RenderToSurface _renderingSurface = null;
        private Sprite _renderSprite = null;
        /// <summary>
        /// Maps each [Parameter] property name to its shader parameter handle. It stays null when
        /// there is no shader or no MediaEffect.
        /// </summary>
        protected Dictionary<string, EffectHandle> _parameterList = null;
        private object _lockObject = new object();
        private static object lockobject = new object(); 
        
        private Viewport view = null;
        private Device _device;
        private Size size;



        /// <summary>
        /// Initializes a new instance of the <see cref="REMediaEffect"/> class.
        /// </summary>
        /// <param name="device">The device to use.</param>
        /// <param name="type">Type of the effect.</param>
        /// <param name="effect">The effect properties containing the values of the parameterlist</param>
        public REMediaEffect(Device device, EffectType type, MediaEffect effect)
        {
            _device = device;
            // Type must be assigned first because InitializeEffect looks up both the cache and the
            // mapping file by it.
            Type = type;
            // EffectType.None loads no shader, so RenderingEffect stays null and no parameters are
            // bound or set.
            if (type != EffectType.None)
                InitializeEffect(device);
            RVPreferencesDisplay preferences = RVPreferencesDisplay.GetInstance();
            TextureSize = new Size(preferences.OutputScreenWidth, preferences.OutputScreenHeight);
            view = new Viewport();
            
            this.MediaEffect = effect;
            _renderingSurface = new RenderToSurface(_device, TextureSize.Width, TextureSize.Height,
                        Format.A8R8G8B8, true, DepthFormat.D16);
            // Runs last because it needs both RenderingEffect and MediaEffect in place.
            InitializeParameters();
        }
        
        internal void InvalidateRenderingSurface()
        {
            _renderingSurface.Dispose();
            _renderingSurface = null;
            // Reading the property recreates the surface at the current TextureSize; the result of
            // the comparison is unused.
            if (RenderingSurface == null)
            { }
        }
        private void BeginEffect()
        {
            if (RenderingEffect != null && !RenderingEffect.Disposed)
            {
                // Only pass 0 of the technique is run.
                RenderingEffect.Begin(0);
                RenderingEffect.BeginPass(0);
            }
        }
        private void EndEffect()
        {
            if (RenderingEffect != null && !RenderingEffect.Disposed)
            {
                RenderingEffect.EndPass();
                RenderingEffect.End();
            }
        }

        /// <summary>
        /// Determines whether [is necessary to apply effect].
        /// </summary>
        /// <returns></returns>
        public bool NecessaryToApplyEffect()
        {
            // With no MediaEffect to check, the shader is always run.
            if (this.MediaEffect == null)
            {
                return true;
            }
            if (!this.MediaEffect.NecessaryToApplyEffect())
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Applies the Effect on the given Texture
        /// </summary>
        /// <param name="sampleTexture"></param>
        /// <returns></returns>
        public Texture ApplyEffect(Texture sampleTexture)
        {
            if (sampleTexture != null)
            {
                try
                {
                    if (!NecessaryToApplyEffect())
                    {
                        return sampleTexture;
                    }
                    view.Width = TextureSize.Width;
                    view.Height = TextureSize.Height;
                    view.MaxZ = 1.0f;
                    // Copies the current property values into the shader before drawing so that
                    // edits made since the last frame take effect.
                    SetParameters();
                    

                    // Reading RenderSurface creates the render texture and its surface if needed,
                    // and the null check below depends on that.
                    Surface surface = RenderSurface;
                    if (!sampleTexture.Disposed && _renderingSurface != null && _renderSurface != null)
                    {
                        lock (_renderingSurface)
                        {
                            try
                            {
                                _renderingSurface.BeginScene(_renderSurface, view);
                                // Clears to fully transparent black so that areas the sprite does
                                // not cover stay transparent.
                                _device.Clear(ClearFlags.ZBuffer | ClearFlags.Target,
                                System.Drawing.Color.FromArgb(0, System.Drawing.Color.Black), 1.0F, 0);
                                Sprite sprite = RenderSprite;
                                sprite.Begin(SpriteFlags.DoNotSaveState);
                                // The shader is begun after sprite.Begin so that the sprite's draw
                                // goes through the effect's pass.
                                BeginEffect();
                                if (!sampleTexture.Disposed)
                                {
                                    // Draws the input's region from 0,0 at TextureSize, at depth
                                    // 0.5, with a white tint that leaves colours unchanged.
                                    sprite.Draw(sampleTexture, new Rectangle(0, 0, TextureSize.Width, TextureSize.Height), Vector3.Empty, new Vector3(0, 0, .5f), Color.White);
                                }
                                sprite.End();
                                EndEffect();
                            }
                            finally
                            {
                                // Placed in finally so the scene is closed even if drawing throws;
                                // the outer catch then turns the failure into a null result.
                                _renderingSurface.EndScene(Filter.None);
                            }
                        }
                    }

                }
                catch (Exception)
                {         
                    return null;
                    
                }
            }
            else
            {
                return null;
            }
            return _renderTexture;
        }

        /// <summary>
        /// Releases only this instance's targets and sprite. The shared shaders in EffectList stay
        /// alive until ClearEffectsListForDevice is called for the device.
        /// </summary>
        public void Dispose()
        {
            if (_parameterList != null)
            {
                lock (_parameterList)
                {
                    // Clearing the map makes later SetParameters calls do nothing.
                    _parameterList = null;
                }
            }

            if (_renderTexture != null)
            {
                lock (_renderTexture)
                {
                    _renderTexture.Dispose();
                    _renderTexture = null;
                }
            }
            if (_renderSurface != null)
            {
                lock (_renderSurface)
                {
                    _renderSurface.Dispose();
                    _renderSurface = null;
                }
            }
            if (_renderingSurface != null)
            {
                lock (_renderingSurface)
                {
                    _renderingSurface.Dispose();
                    _renderingSurface = null;
                }
            }
            if (_renderSprite != null)
            {
                lock (_renderSprite)
                {
                    _renderSprite.Dispose();
                    _renderSprite = null;
                }
            }
            
        }

        #region Private Methods

        private void InitializeEffect(Device device)
        {
            lock (lockobject)
            {
                // The first instance on a device creates its inner cache. Later instances of the
                // same type reuse the compiled shader instead of loading the file again.
                if (!EffectList.ContainsKey(device))
                    EffectList.Add(device, new Dictionary<EffectType, Effect>());

                Dictionary<EffectType, Effect> effectList = EffectList[device];

                if (effectList.ContainsKey(Type))
                    RenderingEffect = effectList[Type];
                else
                {
                    string filePath = GetEffectFilePath();
                    // The shader file is ShaderFiles\<name>.fx under the startup directory, where
                    // the name comes from the mapping file.
                    Effect effect = Effect.FromFile(device,Application.StartupPath + "\\ShaderFiles\\" + filePath + ".fx", null, ShaderFlags.None, null);
                    // Each mapped shader file must define a technique with this name.
                    effect.Technique = "TransformTexture";
                    effectList.Add(Type, effect);
                    RenderingEffect = effect;
                }
            }
        }

        private string GetEffectFilePath()
        {
            string filePath = string.Empty;
            XDocument document = XDocument.Load(Application.StartupPath + "\\EffectFileMapping.xml");
            // Looks up the child of the Transitions root whose element name is the enum name, for
            // example BrightnessHueSaturation for HSVEffect, and reads its File attribute.
            XElement element = document.Element("Transitions").Element(Type.ToString());
            filePath = element.Attribute("File").Value.ToString();
            return filePath;
        }

        private void InitializeParameters()
        {
            if (RenderingEffect != null && MediaEffect != null)
            {
                _parameterList = new Dictionary<string, EffectHandle>();

                Type type = MediaEffect.GetType();
                PropertyInfo[] parameters = type.GetProperties();
                foreach (PropertyInfo property in parameters)
                {
                    // Only properties marked [Parameter] become shader inputs, and each shader
                    // parameter must share its property's name. For HSVEffect this binds
                    // Brightness, Hue, Saturation and Contrast.
                    object[] attributeList = property.GetCustomAttributes(typeof(ParameterAttribute), false);
                    if (attributeList.Length > 0)
                    {
                        _parameterList.Add(property.Name, RenderingEffect.GetParameter(null, property.Name));
                    }
                }
            }
        }

        protected void SetParameters()
        {
            if (_parameterList != null)
            {
                lock (_parameterList)
                {
                    if (RenderingEffect != null && MediaEffect != null && _parameterList != null)
                    {
                        Type type = MediaEffect.GetType();
                        foreach (string name in _parameterList.Keys)
                        {
                            PropertyInfo property = type.GetProperty(name);
                            // Each bound property must be an RVEffectPropertyType. Only its Value
                            // float reaches the shader; MinValue and MaxValue are not applied.
                            RVEffectPropertyType value = (RVEffectPropertyType)property.GetValue(MediaEffect, null);
                            RenderingEffect.SetValue(_parameterList[name], value.Value);
                        }
                    }
                }
            }
        }
        
        internal static void ClearEffectsListForDevice(Device device)
        {
            if (device != null)
            {
                if (EffectList.ContainsKey(device))
                {
                    // Disposes every cached shader for the device, then drops the device entry so
                    // that a later instance on that device loads fresh ones.
                    EffectList[device].Values.AsParallel().ForAll(
                        (effect) =>
                        {
                            if (effect != null)
                            {
                                effect.Dispose();
                            }
                        }
                        );
                    EffectList[device].Clear();
                    EffectList.Remove(device);
                }
            }
        }
        #endregion
    }
}
