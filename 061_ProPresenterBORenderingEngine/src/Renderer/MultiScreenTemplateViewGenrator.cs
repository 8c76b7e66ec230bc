/*
 * Builds per-screen slide layers for multi-screen output and keeps them in three static
 * dictionaries keyed by screen position. CreateMultiScreenTemplateSlide renders the slide once for
 * each configured Left, Right and Center template into a pending set, and disposes the old
 * previous set. ResetForCurrentSlide then moves pending into current and current into previous,
 * and GetRESlideForScreen reads from current or previous by screen number. All of this state is
 * static, so every caller shares it. Separately, GetNewTexture hands out render-target textures
 * from a queue whose size is capped by Count.
 */
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
	/// <summary>
	/// Class which is responsible for generating the slide for both the multi-screens from one slide
	/// </summary>
	class MultiScreenTemplateViewGenrator
	{
		#region [ Constructor ]

		/// <summary>
		/// Static Constructor	
		/// </summary>
		static MultiScreenTemplateViewGenrator()
		{
			// The pending set starts as null, so ResetForCurrentSlide does nothing until a slide
			// has been built.
			currentSlideScreenTextureCollection = new Dictionary<RVMultiScreenPosition, RELayer>();
			previousSlideScreenTextureCollection = new Dictionary<RVMultiScreenPosition, RELayer>();
			tempScreenSlideTextureCollection = null;
			_textQueue = new Queue<Texture>();
			// Count caps how many textures GetNewTexture keeps queued before it starts reusing
			// them.
			Count = 20;
			// The timer has a 10 ms interval, and each tick releases the oldest queued texture
			// through timer_Elapsed.
			timer = new Timer(10);
			timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
		}
		#endregion

		#region [ Fields ]

		/// <summary>
		/// Member variable to hold the slide for the current Slide screen
		/// </summary>
		private static Dictionary<RVMultiScreenPosition, RELayer> currentSlideScreenTextureCollection;

		/// <summary>
		/// Member variable to hold the slide for the previous Slide screen
		/// </summary>
		private static Dictionary<RVMultiScreenPosition, RELayer> previousSlideScreenTextureCollection;

		/// <summary>
		/// Member variable to hold the temporary slide for the screen
		/// </summary>
		private static Dictionary<RVMultiScreenPosition, RELayer> tempScreenSlideTextureCollection;

		/// <summary>
		/// Newly created textures are both enqueued and returned, so the queue holds textures that
		/// callers may still be drawing with.
		/// </summary>
		static Queue<Texture> _textQueue;

		private static Timer timer;

		#endregion

		#region [ Public Methods ]

		/// <summary>
		/// Method to create the multiscreen slide from the slide, which is to be displayed
		/// </summary>
		/// <param name="displaySlide">Display slide for which multiple templates are to be applied</param>
		internal static void CreateMultiScreenTemplateSlide(RVDXRenderer render, IRVDisplaySlide displaySlide)
		{
            // Only slides that have a presentation, or are presentation or Twitter slides, get a
            // new pending set. For any other slide, whatever pending set exists is left unchanged.
            if (displaySlide.Presentation != null || displaySlide.SlideType == RVDisplaySlideType.PresentationSlide || displaySlide.SlideType == RVDisplaySlideType.TwitterSlide)
            {
                // A fresh pending set is made even when multi-screen is off, so
                // ResetForCurrentSlide then installs an empty current set.
                tempScreenSlideTextureCollection = new Dictionary<RVMultiScreenPosition, RELayer>();
                RVPreferencesMultiScreen multiScreenPref = RVPreferencesMultiScreen.GetInstance();

                //Check if Multi-Screen is turned on and template is available
                if (multiScreenPref.IsMultiScreenEnabled)
                {
                    //Get Multi Screen Configuration.
                    RVTemplate multiScreenTemplate = null;
                    RVDisplaySlide multiScreenDisplaySlide = null;
                    RESlide multiScreenRESlide = null;
                    var multiscreenConfig = default(RVMultiScreenConfiguration);

                    //check current templates
                    var multiScreenCues = displaySlide.Cues.Where(cue=>cue is RVMultiScreenCue).Cast<RVMultiScreenCue>().ToList();

                    // The first multi-screen cue's LayoutIndex picks a configuration only when it
                    // is in range. With 3 configurations, an index of 3 or -1 falls through to the
                    // preference's SelectedConfiguration.
                    if (multiScreenCues.Count > 0 && multiScreenCues[0].LayoutIndex >= 0 && multiScreenCues[0].LayoutIndex < multiScreenPref.Configurations.Count)
                    {
                        multiscreenConfig = multiScreenPref.Configurations[multiScreenCues[0].LayoutIndex];
                    }

                    //If no specific layout is applied to slide then get the configuration from prefs
                    if(multiscreenConfig == null)
                    {
                        multiscreenConfig = multiScreenPref.SelectedConfiguration;
                    }

                    // An empty Guid means there is no template for that side, and that position is
                    // left out of the pending set.
                    Guid slideTemplateID = multiscreenConfig.LeftScreenTemplateId;
                    if (!slideTemplateID.Equals(Guid.Empty))
                    {
                        multiScreenTemplate = RVTemplateDocument.GetTemplateFromId(multiscreenConfig.LeftScreenTemplateId);
                        // One clone of displaySlide is made on first need and reused for the later
                        // positions, with each position applying its own template over the last
                        // one.
                        multiScreenDisplaySlide = displaySlide.Clone() as RVDisplaySlide;
                        multiScreenDisplaySlide.ApplyTemplate(multiScreenTemplate);

                        multiScreenDisplaySlide.RemoveAllCues();
                        multiScreenRESlide = new RESlide(render);
                        multiScreenRESlide.CreateSlide(multiScreenDisplaySlide);
                        // Each render is moved into its own layer keyed by screen position; the
                        // temporary RESlide is disposed inside GetTemplateScreenLayer.
                        tempScreenSlideTextureCollection.Add(RVMultiScreenPosition.Left, GetTemplateScreenLayer(multiScreenRESlide, render));
                    }

                    slideTemplateID = multiscreenConfig.RightScreenTemplateId;
                    if (!slideTemplateID.Equals(Guid.Empty))
                    {
                        multiScreenTemplate = RVTemplateDocument.GetTemplateFromId(multiscreenConfig.RightScreenTemplateId);
                        if (multiScreenDisplaySlide == null)
                        {
                            multiScreenDisplaySlide = displaySlide.Clone() as RVDisplaySlide;
                        }
                        multiScreenDisplaySlide.ApplyTemplate(multiScreenTemplate);

                        multiScreenDisplaySlide.RemoveAllCues();
                        multiScreenRESlide = new RESlide(render);
                        multiScreenRESlide.CreateSlide(multiScreenDisplaySlide);
                        tempScreenSlideTextureCollection.Add(RVMultiScreenPosition.Right, GetTemplateScreenLayer(multiScreenRESlide, render));
                    }

                    // The Center position is built only under the TripleHead2Go layout, even when
                    // a center template is set.
                    if (!multiscreenConfig.CenterScreenTemplateId.Equals(Guid.Empty) && multiScreenPref.SelectedMultiScreenLayout == RVMultiScreenLayout.TripleHead2Go)
                    {
                        multiScreenTemplate = RVTemplateDocument.GetTemplateFromId(multiscreenConfig.CenterScreenTemplateId);
                        if (multiScreenDisplaySlide == null)
                        {
                            multiScreenDisplaySlide = displaySlide.Clone() as RVDisplaySlide;
                        }
                        multiScreenDisplaySlide.ApplyTemplate(multiScreenTemplate);

                        multiScreenDisplaySlide.RemoveAllCues();
                        multiScreenRESlide = new RESlide(render);
                        multiScreenRESlide.CreateSlide(multiScreenDisplaySlide);
                        tempScreenSlideTextureCollection.Add(RVMultiScreenPosition.Center, GetTemplateScreenLayer(multiScreenRESlide, render));
                    }
                }

                // Layers from two slides back are released here, drawing-buffer elements first,
                // before ResetForCurrentSlide rotates the sets.
                foreach (var layer in previousSlideScreenTextureCollection.Values)
                {
                    layer.CurrentDrawingBuffer.ForEach(ele => ele.Dispose());
                    layer.Dispose(true);
                }
                previousSlideScreenTextureCollection.Clear();
            }
		}

		/// <summary>
		/// Moves the drawn elements of parentSlide's Slide layer into a new Slide layer on the
		/// renderer's device. The source buffer is cleared before parentSlide is disposed, so the
		/// moved elements are no longer listed there. The returned layer holds them until it is
		/// released in CreateMultiScreenTemplateSlide or ClearScreenTexture.
		/// </summary>
		private static RELayer GetTemplateScreenLayer(RESlide parentSlide, RVDXRenderer renderer)
		{
			var layer = new RELayer(LayerType.Slide, renderer.Device, renderer);
            layer.IsMultiScreenSupported = false;
			layer.CurrentDrawingBuffer.AddRange(parentSlide.LayersCollection[LayerType.Slide].CurrentDrawingBuffer);
			parentSlide.LayersCollection[LayerType.Slide].CurrentDrawingBuffer.Clear();
			parentSlide.Dispose();
			return layer;
		}
		#endregion

		#region [ Internal Methods ]

        /// <summary>
        /// Maps a 1-based screen number to a position: 1 is Left, 3 is Right, and any other number
        /// is Right under DualHead2Go and Center otherwise. So screen 2 of a dual layout reads the
        /// Right layer. Returns the layer from the previous or current set, or null when that
        /// position was not built.
        /// </summary>
        internal static RELayer GetRESlideForScreen(int screenIndex, bool forPreviouScreen)
		{
			RVMultiScreenPosition position;
			if (screenIndex == 1)
			{
				position = RVMultiScreenPosition.Left;
			}
			else if (screenIndex == 3)
			{
				position = RVMultiScreenPosition.Right;
			}
			else
			{
				if (RVPreferencesMultiScreen.GetInstance().SelectedMultiScreenLayout == RVMultiScreenLayout.DualHead2Go)
				{
					position = RVMultiScreenPosition.Right;
				}
				else
				{
					position = RVMultiScreenPosition.Center;
				}
			}

			if (forPreviouScreen)
			{
				if (previousSlideScreenTextureCollection.ContainsKey(position))
				{
					return previousSlideScreenTextureCollection[position];
				}
			}
			else
			{
				if (currentSlideScreenTextureCollection.ContainsKey(position))
				{
					return currentSlideScreenTextureCollection[position];
				}
			}
			return null;
		}

		/// <summary>
		/// Rotates the sets once per built slide: previous takes current, current takes the pending
		/// set, and pending goes back to null. A second call with nothing new built therefore does
		/// nothing. Clearing previous here does not dispose its layers; that happens in
		/// CreateMultiScreenTemplateSlide or ClearScreenTexture.
		/// </summary>
		internal static void ResetForCurrentSlide()
		{
			if (tempScreenSlideTextureCollection != null)
			{
				previousSlideScreenTextureCollection.Clear();
				previousSlideScreenTextureCollection = currentSlideScreenTextureCollection;
				currentSlideScreenTextureCollection = tempScreenSlideTextureCollection;
				tempScreenSlideTextureCollection = null;
			}
		}

		/// <summary>
		/// Disposes the previous set's layers and their elements, then points the previous field at
		/// the current dictionary, so both fields refer to the same object afterwards.
		/// </summary>
		internal static void ClearScreenTexture()
		{
			foreach (var layer in previousSlideScreenTextureCollection.Values)
			{
				layer.CurrentDrawingBuffer.ForEach(ele => ele.Dispose());
				layer.Dispose(true);
			}
			previousSlideScreenTextureCollection.Clear();
			previousSlideScreenTextureCollection = currentSlideScreenTextureCollection;
		}

		/// <summary>
		/// Upper bound on queued textures before GetNewTexture reuses one instead of creating one;
		/// the static constructor sets it to 20.
		/// </summary>
		internal static int Count { get; set; }

	    /// <summary>
	    /// Returns an A8R8G8B8 render target of the given size from the Default pool. While fewer
	    /// than Count textures are queued, a new one is created and queued. At Count, the oldest
	    /// are dequeued, dropping any that are disposed or the wrong size, until one of the right
	    /// size is found; that one is returned without being re-queued. For example, with 20 queued
	    /// 1920x1080 textures, a 1920x1080 request returns the oldest and leaves 19, so the next
	    /// call creates a new one.
	    /// </summary>
	    internal static Texture GetNewTexture(Device device, int width, int height)
		{
			Texture texture;
			if (_textQueue.Count < Count)
			{
				texture = new Texture(device, width, height, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
				_textQueue.Enqueue(texture);
				return texture;
			}
			else
			{
				Texture txt = _textQueue.Dequeue();
				// CheckTextureSize disposes each wrong-sized texture it rejects, so those leave
				// the pool for good.
				while (txt.Disposed || !CheckTextureSize(width, height, txt))
				{
					// If the queue runs dry, a new texture is created and queued, as in the first
					// branch.
					if (_textQueue.Count > 0)
					{
						txt = _textQueue.Dequeue();
					}
					else
					{
						texture = new Texture(device, width, height, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
						_textQueue.Enqueue(texture);
						return texture;
					}
				}
				return txt;
			}
		}

		/// <summary>
		/// Compares the size of mip level 0 with the request. On a mismatch it also disposes the
		/// texture, which has already been dequeued by the caller.
		/// </summary>
		static bool CheckTextureSize(int width, int height, Texture texture)
		{
			var description = texture.GetLevelDescription(0);
			if (description.Width == width && description.Height == height)
				return true;

			texture.Dispose();
			return false;
		}

		/// <summary>
		/// Runs on each timer tick and disposes the oldest queued texture, removing it from the
		/// pool.
		/// </summary>
		static void timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			var txt = _textQueue.Dequeue();
			txt.Dispose();
			txt = null;
		}
		#endregion
	}
}
