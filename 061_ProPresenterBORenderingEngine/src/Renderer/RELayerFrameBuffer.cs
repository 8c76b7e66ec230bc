/*
 * Renders one slide layer's display elements into an offscreen A8R8G8B8 render-target texture
 * whose size comes from the display preferences and is divided for multi-screen layouts. The class
 * is itself the element list, and its hiding Add/Remove/Clear methods subscribe to each element's
 * Disposed event so a disposed element drops out on its own. UpdateFrameBuffer applies image
 * effects and then draws every drawable element into RenderSurface, while DrawBufferForScreen
 * draws the same elements for one screen index into a fresh texture. A multi-screen preference
 * change queues an action through ActionAggregator that recomputes the size and rebuilds the
 * surfaces. Dispose must be called to unhook the preference event and release the elements and GPU
 * resources.
 */
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using System;
using System.Collections.Generic;
using System.Drawing;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
	/// <summary>
	/// RELayerFrameBuffer is the container for RVDisplayElements.
	/// It's job is to render one of the layers of the slide.
	/// </summary>
	/// 
	
	internal class RELayerFrameBuffer : List<REDisplayElement>, ISynchronizable
	{
		#region Fields (5) 

		/// <summary>
		/// Set true by the constructor; while false, UpdateFrameBuffer does nothing and
		/// DrawBufferForScreen returns null.
		/// </summary>
		public bool IsValidDrawingState { get; set; }

		/// <summary>
		/// Level 0 of _renderTexture; both are created lazily by the properties below and nulled
		/// together by ClearPrivateSurface.
		/// </summary>
		Surface _renderSurface;
		Texture _renderTexture;
		Device _device;
		RenderToSurface _renderingSurface;
		
		RVDXRenderer renderer;
		/// <summary>
		/// Width is already divided for DualHead2Go/TripleHead2Go; every texture and viewport here
		/// uses this size.
		/// </summary>
		Size _frameBufferSize;
		
		#endregion Fields 
		
		#region Properties (7) 

		public LayerType Type { get; set; }
		public TransitionConditionType TransitCondition { get; set; }

		/// <summary>
		/// Fixed at construction; it gates both the width division and whether preference changes
		/// trigger a rebuild.
		/// </summary>
		internal bool UseMultiScreen { get; private set; }
		
		internal RVDXRenderer Renderer
		{
			get { return renderer; }
			set { renderer = value; }
		}

		public Texture RenderTexture
		{
			get
			{
                // Created on first access at the current _frameBufferSize in the default pool, so
                // it must be recreated after a device reset or size change.
                if (_renderTexture == null)
                {
                    _renderTexture = new Texture(_device, _frameBufferSize.Width, _frameBufferSize.Height, 1, Microsoft.DirectX.Direct3D.Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
                }
                return _renderTexture;
			}
		}
		public Surface RenderSurface
		{
			get
			{
                if (_renderSurface == null)
                {
                    _renderSurface = RenderTexture.GetSurfaceLevel(0);
                }
                return _renderSurface;
			}
		}

		#endregion Properties 

        RESlide _parentSlide;
        public RESlide ParentSlide
        {
            get
            {
                return _parentSlide;
            }
            set
            {
                _parentSlide = value;
            }
        }
		#region Constructors (1) 

		public RELayerFrameBuffer(Device device, bool useMutliScreen)
		{
			_device = device;
			UseMultiScreen = useMutliScreen;
			// The singleton's event holds a reference to this buffer until Dispose removes the
			// handler.
			RVPreferencesMultiScreen.GetInstance().PropertyChanged += multiScreenPref_PropertyChanged;

			// Must run before anything reads RenderTexture, since the lazy getter sizes the
			// texture from _frameBufferSize.
			CalculateFrameBufferSize();

            IsValidDrawingState = true;
            
		}

		#endregion Constructors 

		#region Methods (10) 

		// Public Methods (4) 



        public void UpdateTextures()
        {
            // Iterates a copy because a disposed element's handler calls Remove on this list,
            // which would break enumeration of the list itself.
            List<REDisplayElement> list = new List<Entities.REDisplayElement>(this);
            foreach (var element in list)
            {
                if (element != null && !element.IsDisposed)
                {
                    element.UpdateTextures();
                }
            }
        }

		public void UpdateFrameBuffer()
		{
            try
            {

                if (IsValidDrawingState)
                {
                    // Effects are applied before drawing so image-type elements draw their updated
                    // state.
                    UpdateEffects();
                    // With no elements the surface is not cleared, so the texture keeps its
                    // previous contents; reading RenderSurface here also creates the texture if
                    // needed.
                    if (Count > 0 && RenderSurface != null)
                    {
                        // setup the viewport & RTS size to our framebuffer size...
                        Viewport viewport = new Viewport();
                        viewport.Width = _frameBufferSize.Width;
                        viewport.Height = _frameBufferSize.Height;
                        viewport.MaxZ = 1.0f;
                        if (IsValidDrawingState)
                        {
                            // A new RenderToSurface is made per call without a depth buffer and
                            // disposed by the using block.
                            using (RenderToSurface renderingSurface = new RenderToSurface(_device,
                                                                                          _frameBufferSize.Width,
                                                                                          _frameBufferSize.Height,
                                                                                          Format.A8R8G8B8, false,
                                                                                          DepthFormat.D16))
                            {
                                if (renderingSurface != null && !renderingSurface.Disposed && RenderSurface != null && !RenderSurface.Disposed)
                                {
                                    renderingSurface.BeginScene(RenderSurface, viewport);

                                    // clear the frame buffer with transparent (0) color, note this only applies to render buffer a8r8g8b8 textures
                                    _device.Clear(ClearFlags.Target, System.Drawing.Color.FromArgb(0, System.Drawing.Color.Black), 1.0f, 0);

                                    // now draw all the RVDisplayElements
                                    List<REDisplayElement> list = new List<Entities.REDisplayElement>(this);
                                    foreach (var element in list)
                                    {
                                        if (element != null && !element.IsDisposed && element.IsValidDrawingState)
                                        {
                                            element.Draw();
                                        }
                                    }

                                    // Filter.None is enough because the target texture has a
                                    // single mip level.
                                    renderingSurface.EndScene(Filter.None);
                                }

                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
		}

		internal void Dispose()
		{
			// The preference handler is removed before resources are released so no new resize
			// action can be registered against this buffer afterwards.
			ActionAggregator.UnRegister(this);
			RVPreferencesMultiScreen.GetInstance().PropertyChanged -= multiScreenPref_PropertyChanged;
			ClearAndDispose();
			ClearPrivateSurface();
		}

		void ClearPrivateSurface()
		{
			if (_renderSurface != null)
			{
				// Each resource is locked while it is disposed and nulled, so the next
				// RenderTexture/RenderSurface read builds a new one.
				lock (_renderSurface)
				{
					_renderSurface.Dispose();
					_renderSurface = null;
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
		}

		/// <summary>
		/// New objects are built first at the new size and only then swapped in, with the old
		/// rendering surface and texture disposed after the swap.
		/// </summary>
		void Reset()
		{
			RenderToSurface newRenderingSurface = new RenderToSurface(_device,
																		  _frameBufferSize.Width,
																		  _frameBufferSize.Height,
																		  Format.A8R8G8B8, true,
																		  DepthFormat.D16);

			Texture newRenderTexture = new Texture(_device, _frameBufferSize.Width, _frameBufferSize.Height, 1, Microsoft.DirectX.Direct3D.Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
			Surface newRenderSurface = newRenderTexture.GetSurfaceLevel(0);

			RenderToSurface oldSurface = _renderingSurface;
			_renderingSurface = newRenderingSurface;
			if (oldSurface != null)
				oldSurface.Dispose();
			_renderSurface = newRenderSurface;

			Texture oldTexture = _renderTexture;
			_renderTexture = newRenderTexture;
			if (oldTexture != null)
				oldTexture.Dispose();
		}
        
   		/// <summary>
   		/// Each call returns a texture from MultiScreenTemplateViewGenrator.GetNewTexture that this
   		/// class does not keep, holding the layer as drawn for screenIndex.
   		/// </summary>
   		internal Texture DrawBufferForScreen(int screenIndex)
        {
            if (!IsValidDrawingState)
            {
                return null;
            }
            else
            {
                // setup the viewport & RTS size to our framebuffer size...
                using (RenderToSurface renderingSurface = new RenderToSurface(_device,
                                                                              _frameBufferSize.Width,
                                                                              _frameBufferSize.Height,
                                                                              Format.A8R8G8B8, true,
                                                                              DepthFormat.D16))
                {
                    var texture = MultiScreenTemplateViewGenrator.GetNewTexture(_device, _frameBufferSize.Width,
                                                                                _frameBufferSize.Height);
                    //Update effects
                    UpdateEffects();


                    // The surface wrapper is disposed after EndScene; the texture itself is
                    // returned.
                    Surface renderSurface = texture.GetSurfaceLevel(0);
                    renderingSurface.BeginScene(renderSurface);

                    // clear the frame buffer with transparent (0) color, note this only applies to render buffer a8r8g8b8 textures
                    _device.Clear(ClearFlags.Target, System.Drawing.Color.FromArgb(0, System.Drawing.Color.Black), 1.0f, 0);
                    if (IsValidDrawingState)
                    {
                        // now draw all the RVDisplayElements
                        List<REDisplayElement> list = new List<Entities.REDisplayElement>(this);
                        // The loop variable casts each element to REImageElement, so every element
                        // in the list must be of that type here.
                        foreach (REImageElement element in list)
                        {
                            if (!element.IsDisposed && element.IsValidDrawingState)
                            {
                                element.DrawOnScreen(screenIndex);
                            }
                        }
                    }

                    renderingSurface.EndScene(Filter.None);
                    renderSurface.Dispose();
                    return
                        texture;
                }
            }
        }

        private void UpdateEffects()
        {
            List<REDisplayElement> list = new List<Entities.REDisplayElement>(this);
            foreach (var element in list)
            {
                if (element != null && element.IsValidDrawingState && !element.IsDisposed)
                {
                    // Only these four element types are treated as REImageElement and receive
                    // ApplyEffect.
                    if (element.Type == RVDisplayElementType.Image ||
                        element.Type == RVDisplayElementType.Video ||
                        element.Type == RVDisplayElementType.LiveVideo ||
                        element.Type == RVDisplayElementType.DVD)
                    {
                        var elementImage = element as REImageElement;
                        elementImage.ApplyEffect();
                    }
                }
            }
            
        }

        #endregion Methods 

        private void CalculateFrameBufferSize()
        {
			RVPreferencesDisplay pref = RVPreferencesDisplay.GetInstance();
			RVPreferencesMultiScreen multiScreenPref = RVPreferencesMultiScreen.GetInstance();

            int frameBufferWidth = pref.OutputScreenWidth;
            
            // Example: a 1920-pixel output with DualHead2Go gives 960; 3840 with TripleHead2Go
            // gives 1280. Integer division truncates, so 1000/3 gives 333.
            if (UseMultiScreen && multiScreenPref.IsMultiScreenEnabled)
            {
                if (multiScreenPref.SelectedMultiScreenLayout == RVMultiScreenLayout.DualHead2Go)
                {
                    frameBufferWidth = pref.OutputScreenWidth / 2;
                }
                else if (multiScreenPref.SelectedMultiScreenLayout == RVMultiScreenLayout.TripleHead2Go)
                {
                    frameBufferWidth = pref.OutputScreenWidth / 3;
                }
            }

            _frameBufferSize = new Size(frameBufferWidth, pref.OutputScreenHeight);
        }

		/// <summary>
		/// Only a drawing slide that uses multi-screen registers the rebuild; other buffers keep
		/// their size.
		/// </summary>
		void multiScreenPref_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			//We need to null out the RenderSurface when the multiscreenPref changes, we don't need to track 16:9 slides because we don't show them and cache them
            if (ParentSlide != null && ParentSlide.IsDrawingSlide && UseMultiScreen)
			ActionAggregator.Register(this, () =>
											{
												// The property name is tested inside the queued
												// action, so unrelated preference changes still
												// register an action that then does nothing.
												if (e.PropertyName != "IsMultiScreenEnabled" &&
													e.PropertyName != "SelectedMultiScreenLayout")
													return;

												// whenever the frame buffer size changes...
												// - recalculate the frame buffer size
												// - reset up all our members, dispose their current instances and create new ones
												CalculateFrameBufferSize();
												// Reset reads the freshly computed _frameBufferSize,
												// so it has to follow CalculateFrameBufferSize.
												Reset();

											}, ActionType.MultiScreenPreferencesChanged);
		}

		#region List Delegate Methods

		/// <summary>
		/// These methods hide rather than override List members, so calls through a
		/// List&lt;REDisplayElement&gt; reference skip the Disposed subscription. A null element is
		/// still added but never subscribed.
		/// </summary>
		public new void Add(REDisplayElement element)
		{
			base.Add(element);
			if (element != null)
				element.Disposed += element_Disposed;
		}

		public new void Remove(REDisplayElement element)
		{
			if (element != null)
			{
				// Unsubscribing first keeps a later Dispose of this element from calling back into
				// the list.
				element.Disposed -= element_Disposed;
				base.Remove(element);
			}
		}

		public new void Clear()
		{
			// Each non-null element is unhooked before the list is emptied, so clearing does not
			// dispose anything.
			ForEach(ele =>
						{
							if (ele != null)
								ele.Disposed -= element_Disposed;
						});
			base.Clear();
		}

		/// <summary>
		/// Each element is unhooked before its Dispose, so its Disposed event cannot call Remove
		/// while ForEach is enumerating the list.
		/// </summary>
		public void ClearAndDispose()
		{
			ForEach(ele =>
						{
							if(ele!=null)
								{
									ele.Disposed -= element_Disposed;
									ele.Dispose();
								}
						});
			base.Clear();
		}

		public new void RemoveAll(Predicate<REDisplayElement> match)
		{
			base.RemoveAll(match);
		}

		public new void AddRange(IEnumerable<REDisplayElement> collection)
		{
			// The collection is enumerated twice, once to subscribe and once by AddRange, so it
			// must yield the same elements both times.
			foreach (var redisplayElement in collection)
			{
				if (redisplayElement != null)
					redisplayElement.Disposed += element_Disposed;
			}
			base.AddRange(collection);
		}

		void element_Disposed(object sender, EventArgs e)
		{
			// A sender that is not an REDisplayElement becomes null, which Remove ignores.
			Remove(sender as REDisplayElement);
		}
	

		#endregion
	}
}
