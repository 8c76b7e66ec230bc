/*
 * Turns a layer's rendered frame buffer into the texture sent to the output. If multi-screen is
 * off for this generator, or both corner pinning and the multi-screen preference are disabled, the
 * input texture is returned unchanged. Otherwise it gathers one texture per screen, chosen by
 * LayerType, and has OutputViewGenrator draw them into a render-target texture owned by this
 * object, which is then returned. The render target, its surface and the RenderToSurface helper
 * are created lazily at ScreenTextureSize and released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class ScreenTextureGenrator : IDisposable
    {
        RenderToSurface _renderingSurface;

        /// <summary>
        /// Composes the per-screen textures into the output view. It is only called between
        /// BeginScene and EndScene in DrawScreenTexture.
        /// </summary>
        OutputViewGenrator keyStone;

        Texture _renderTexture;

        Surface _surface;

        Device _device;

        Viewport _view;

        /// <summary>
        /// Defaults to 1 screen. CalculateNumberOfScreens sets it to 2 or 3 when the multi-screen
        /// preference is on.
        /// </summary>
        private int _screenCount = 1;

        /// <summary>
        /// Built on first access with a D16 depth buffer, using ScreenTextureSize as it is at that
        /// moment. It stays cached until Dispose, so a later size change does not resize it.
        /// </summary>
        private RenderToSurface RenderingSurface
        {
            get
            {
                if (this._renderingSurface == null)
                {
                    this._renderingSurface = new RenderToSurface(this._device, this.ScreenTextureSize.Width, this.ScreenTextureSize.Height, Format.A8R8G8B8, true, DepthFormat.D16);
                }
                return this._renderingSurface;
            }
        }

        private Texture RenderTexture
        {
            get
            {
                if (this._renderTexture == null)
                {
                    // A single-level render target in the default pool, sized like the rendering
                    // surface.
                    this._renderTexture = new Texture(this._device, this.ScreenTextureSize.Width, this.ScreenTextureSize.Height, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);

                }
                return this._renderTexture;
            }
        }

        private Surface RenderSurface
        {
            get
            {
                if (this._surface == null)
                {
                    // Level 0 of the render texture is the surface the scene is drawn onto, so
                    // drawing here fills the texture that GenerateScreenTexture returns.
                    this._surface = this.RenderTexture.GetSurfaceLevel(0);
                }
                return this._surface;
            }
        }

        internal ScreenTextureGenrator(Device device, Size screenTextureSize, bool useMultiScreen)
        {
            this.ScreenTextureSize = screenTextureSize;

            UseMultiScreen = useMultiScreen;

            this._device = device;
            keyStone = new OutputViewGenrator(device);

            // Sets an initial screen count. GenerateScreenTexture recomputes it on every call.
            CalculateNumberOfScreens();

            // The viewport covers the whole screen texture with a depth range up to 1, matching
            // the clear depth used in DrawScreenTexture.
            _view = new Viewport();
            _view.Width = this.ScreenTextureSize.Width;
            _view.Height = this.ScreenTextureSize.Height;
            _view.MaxZ = 1.0f;
        }

        public Size ScreenTextureSize
        {
            get;
            set;
        }

        public bool UseMultiScreen
        {
            get;
            private set;
        }

        public LayerType LayerType
        {
            get;
            set;
        }

        public bool IsOldSlide { get; set; }

        internal Texture GenerateScreenTexture(RELayerFrameBuffer InputTexture, bool applyCornerPinning)
        {
            RVPreferencesMultiScreen multiScreenPreferences = RVPreferencesMultiScreen.GetInstance();
            // Pass-through case: no compositing and no extra texture is needed.
            if (UseMultiScreen == false || ((RVPreferencesDisplay.GetInstance().IsCornerPinningEnabled == false) && (multiScreenPreferences.IsMultiScreenEnabled == false)))
            {
                return InputTexture.RenderTexture;
            }
            else
            {
                List<Texture> textures = new List<Texture>();
                // Recomputed on each call so that a change in the multi-screen preferences takes
                // effect without recreating the generator.
                CalculateNumberOfScreens();
                if (LayerType == LayerType.LiveVideo || LayerType == LayerType.Background)
                {
                    // When the background is not tiled, each screen gets its own buffer from
                    // DrawBufferForScreen(n). When it is tiled, the same full texture is repeated.
                    // With 3 screens this yields either three distinct buffers or three copies of
                    // RenderTexture.
                    if (RESlide.MultiScreenConfiguration.IsBackgroundTiled == false)
                    {
                        for (int screenNumber = 1; screenNumber <= _screenCount; screenNumber++)
                        {
                            textures.Add(InputTexture.DrawBufferForScreen(screenNumber));
                        }
                    }
                    else
                    {
                        for (int screenNumber = 1; screenNumber <= _screenCount; screenNumber++)
                        {
                            textures.Add(InputTexture.RenderTexture);
                        }
                    }


                }
                else if (LayerType == LayerType.Slide)
                {
                    for (int screenNumber = 1; screenNumber <= _screenCount; screenNumber++)
                    {
                        // Each screen takes its own slide layer, which is refreshed before its
                        // texture is read. A missing layer falls back to the input texture so the
                        // list still holds one entry per screen.
                        var screenLayer = MultiScreenTemplateViewGenrator.GetRESlideForScreen(screenNumber, IsOldSlide);
                        if (screenLayer != null)
                        {
                            screenLayer.UpdateFrameBuffer(applyCornerPinning);
                            textures.Add(screenLayer.LayerTexture);
                        }
                        else
                        {
                            textures.Add(InputTexture.RenderTexture);
                        }
                    }
                }
                else
                {
                    for (int screenNumber = 1; screenNumber <= _screenCount; screenNumber++)
                    {
                        textures.Add(InputTexture.RenderTexture);
                    }
                }
                DrawScreenTexture(textures, applyCornerPinning);
                // The same render texture is returned on every call, so each call overwrites what
                // the previous one produced.
                return RenderTexture;
            }
        }

        private void DrawScreenTexture(List<Texture> textures, bool applyCornerPinning)
        {
            // The scene is begun on the render surface, cleared to transparent black with depth 1,
            // drawn, and ended, in that order.
            RenderingSurface.BeginScene(RenderSurface, this._view);
            this._device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.FromArgb(0, Color.Black), 1.0f, 0);
            keyStone.GenerateView(textures, LayerType, applyCornerPinning);
            RenderingSurface.EndScene(Filter.None);
        }

        private void CalculateNumberOfScreens()
        {
            _screenCount = 1;
            RVPreferencesMultiScreen preferences = RVPreferencesMultiScreen.GetInstance();
            if (preferences.IsMultiScreenEnabled)
            {

                // The DualHead2Go layout means 2 screens; any other layout counts as 3.
                if (preferences.SelectedMultiScreenLayout == RVMultiScreenLayout.DualHead2Go)
                {
                    _screenCount = 2;
                }
                else
                {
                    _screenCount = 3;
                }
            }

        }

        /// <summary>
        /// Each resource is disposed and nulled, so the lazy getters would rebuild it if the
        /// generator were used again. The surface is released before the texture it came from.
        /// </summary>
        public void Dispose()
        {
            if (_renderingSurface != null)
            {
                lock(_renderingSurface)
                {
                    _renderingSurface.Dispose();
                    _renderingSurface = null;
                }
            }
            
            if (_surface != null)
            {
                _surface.Dispose();
                _surface = null;
            }

            if (_renderTexture != null)
            {
                lock(_renderTexture)
                {
                    _renderTexture.Dispose();
                    _renderTexture = null;
                }
            }
        }
    }
}
