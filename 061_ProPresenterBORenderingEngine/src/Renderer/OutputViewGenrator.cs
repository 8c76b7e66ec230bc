/*
 * Draws one texture per output screen onto the device, placing the screens side by side across the
 * total output width. GenerateView chooses between a plain sprite draw and a draw through a
 * corner-pin shader, which is loaded from file and given each screen's pin coordinates. On either
 * path, a screen is skipped when multi-screen is on and the shared
 * RESlide.MultiScreenConfiguration disables the given layer type at that screen's position. Each
 * texture is drawn under a lock on the texture object, and its Disposed flag is checked again
 * inside the lock.
 */
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.DO.Tools;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
	/// <summary>
	/// Class responsible for taking the rendered textures for each multiscreen, and generating the final view for the presentation
	/// </summary>
	class OutputViewGenrator
	{
		#region [ Constructor ]
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="device">Device associated with this object</param>
		internal OutputViewGenrator(Device device)
		{
			_device = device;
		}
		#endregion

		#region [ Fields ]
		/// <summary>
		/// Member Variable to hold the device associated with this class
		/// </summary>
		Device _device;

		/// <summary>
		/// Corner-pin shader; it stays null until the first corner-pinned draw, and
		/// InitializeEffect replaces it on every such draw.
		/// </summary>
		Effect _cornerEffect;
		#endregion

		#region [ Methods ]

		/// <summary>
		/// Method to generate the multiscreen view for the final presentation
		/// </summary>
		/// <param name="rendringTextures">Textures of all the layers rendredered for the slides</param>
		private void DrawWithoutCornerPins(List<Texture> rendringTextures, LayerType layerType)
		{
			RVPreferencesDisplay preference = RVPreferencesDisplay.GetInstance();

			int screenCount = preference.OutputScreenCount;
			// Each screen is an equal slice of the output width; with a width of 3840 and 2
			// screens, texture 1 is drawn at x = 1920.
			float screenWidth = preference.OutputScreenWidth / screenCount;

			for (int screenIndex = 0; screenIndex < screenCount; screenIndex++)
			{
				// Screens with no texture in the list are skipped, so a shorter list leaves the
				// right-hand screens undrawn.
				if (rendringTextures.Count > screenIndex)
				{
					using (var sprite = new Sprite(_device))
					{
						sprite.Begin(SpriteFlags.AlphaBlend);
						if (CheckDrawingApplicableOnScreen(screenIndex + 1, layerType, screenCount) && rendringTextures[screenIndex] != null && !rendringTextures[screenIndex].Disposed)
						{
							var r = rendringTextures[screenIndex];
							bool lockTaken = false;
							try
							{
								// Locking on the texture keeps other code that locks the same
								// texture from running during the draw. The Disposed test is
								// repeated because the texture may have been disposed before the
								// lock was taken.
								Monitor.Enter(r, ref lockTaken);
								if (!rendringTextures[screenIndex].Disposed)
									sprite.Draw(rendringTextures[screenIndex], Vector3.Empty, new Vector3(screenIndex * screenWidth, 0, 0), Color.White.ToArgb()); // Place it at the very corner in upper left.
							}
							finally
							{
								if (lockTaken)
									Monitor.Exit(r);
							}
						}
						sprite.End();
					}
				}
			}
		}

		/// <summary>
		/// Method to generate the multiscreen view with the corner pins applied
		/// </summary>
		/// <param name="rendringTextures">Textures of all the layers rendredered for the slides</param>
		private void DrawWithCornerPins(List<Texture> rendringTextures, LayerType layerType)
		{
			RVPreferencesDisplay preference = RVPreferencesDisplay.GetInstance();

			var screenCount = RVPreferencesDisplay.GetInstance().OutputScreenCount;
			float screenWidth = preference.OutputScreenWidth / screenCount;

			// The shader is reloaded from disk on each call, before any screen is drawn.
			InitializeEffect(_device);

			for (int screenIndex = 0; screenIndex < screenCount; screenIndex++)
			{
				var pin = GetCorerPinsForScreen(screenIndex + 1, screenCount);
				// Pin values are set for every screen, even screens with no texture, before that
				// screen's pass begins.
				SetParameters(pin, preference.SingleScreenWidth, preference.SingleScreenHeight, screenIndex);

				if (rendringTextures.Count > screenIndex)
				{
					using (var sprite = new Sprite(_device))
					{
						sprite.Begin(SpriteFlags.AlphaBlend);
						// The sprite draw runs inside pass 0 of the loaded effect, so the texture
						// goes through the corner shader.
						_cornerEffect.Begin(FX.None);
						_cornerEffect.BeginPass(0);
						if (CheckDrawingApplicableOnScreen(screenIndex + 1, layerType, screenCount) && rendringTextures[screenIndex] != null && !rendringTextures[screenIndex].Disposed)
						{
							var r = rendringTextures[screenIndex];
							bool lockTaken = false;
							try
							{
								Monitor.Enter(r, ref lockTaken);
								if (!rendringTextures[screenIndex].Disposed)
									sprite.Draw(rendringTextures[screenIndex], Vector3.Empty, new Vector3(screenIndex * screenWidth, 0, 0), Color.FromArgb(0, Color.Black).ToArgb()); // Place it at the very corner in upper left.
							}
							finally
							{
								if (lockTaken)
									Monitor.Exit(r);
							}
						}
						sprite.End();
						_cornerEffect.EndPass();
						_cornerEffect.End();
					}
				}
			}
		}

		/// <summary>
		/// Takes a 1-based screen number and the screen count, and returns that screen's pins from
		/// the single, dual or triple set. With 3 screens, 1 is Left, 2 is Center and any other
		/// number is Right; with 2 screens, 1 is Left and any other number is Right. Any other
		/// count, or a screen other than 1 when there is 1 screen, gets a new default RVCornerPins.
		/// </summary>
		private RVCornerPins GetCorerPinsForScreen(int screenIndex, int outputScreenCount)
		{
			var preferences = RVPreferencesDisplay.GetInstance();
			if (outputScreenCount == 1)
			{
				if (screenIndex == 1)
				{
					return preferences.SingleScreenCornerPins.SingleScreen;
				}
			}
			else if (outputScreenCount == 2)
			{
				if (screenIndex == 1)
				{
					return preferences.DualScreenCornerPins.LeftScreen;
				}
				else
				{
					return preferences.DualScreenCornerPins.RightScreen;
				}
			}
			else if (outputScreenCount == 3)
			{
				if (screenIndex == 1)
				{
					return preferences.TripleScreenCornerPins.LeftScreen;
				}
				else if (screenIndex == 2)
				{
					return preferences.TripleScreenCornerPins.CenterScreen;
				}
				else
				{
					return preferences.TripleScreenCornerPins.RightScreen;
				}
			}
			return new RVCornerPins();
		}

		/// <summary>
		/// Returns true when multi-screen is off. Otherwise it maps the 1-based screen number to a
		/// position and asks IsLayerEnabledOnScreen. Screen 2 is Right when there are 2 screens and
		/// Center otherwise, and numbers above 3 stay All.
		/// </summary>
		private bool CheckDrawingApplicableOnScreen(int screenIndex, LayerType layerType, int screenCount)
		{
			var multiScreenPreference = RVPreferencesMultiScreen.GetInstance();
			if (multiScreenPreference.IsMultiScreenEnabled)
			{
				RVMultiScreenPosition position = RVMultiScreenPosition.All;

				if (screenIndex == 1)
				{
					position = RVMultiScreenPosition.Left;
				}
				else if (screenIndex == 3)
				{
					position = RVMultiScreenPosition.Right;
				}
				else if (screenIndex == 2)
				{
					if (screenCount == 2)
					{
						position = RVMultiScreenPosition.Right;
					}
					else
					{
						position = RVMultiScreenPosition.Center;
					}
				}

				return IsLayerEnabledOnScreen(Renderer.Entities.RESlide.MultiScreenConfiguration, position, layerType);
			}
			return true;
		}

		/// <summary>
		/// A null configuration, the Message layer and any unlisted layer type are drawn on every
		/// screen, and SlideFill follows the same setting as Slide. HasFlag needs every bit of the
		/// position, so if LiveVideoScreenPosition is Left and Right, a Center screen returns
		/// false.
		/// </summary>
		private bool IsLayerEnabledOnScreen(RVMultiScreenConfiguration multiScreenConfig, RVMultiScreenPosition multiscreenPosition, LayerType layerType)
		{
			if (multiScreenConfig != null)
			{
				switch (layerType)
				{
					case LayerType.Message:
						break;
					case LayerType.SlideFill:
						return multiScreenConfig.SlideScreenPosition.HasFlag(multiscreenPosition);
					case LayerType.LiveVideo:
						return multiScreenConfig.LiveVideoScreenPosition.HasFlag(multiscreenPosition);
					case LayerType.Background:
						return multiScreenConfig.VideoImageScreenPosition.HasFlag(multiscreenPosition);
					case LayerType.Slide:
						return multiScreenConfig.SlideScreenPosition.HasFlag(multiscreenPosition);
					case LayerType.Prop:
						return multiScreenConfig.PropScreenPosition.HasFlag(multiscreenPosition);
					case LayerType.Dvd:
						return multiScreenConfig.DVDScreenPosition.HasFlag(multiscreenPosition);
					default:
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Corner pinning is used only when the caller asks for it and the display preference
		/// enables it.
		/// </summary>
		public void GenerateView(List<Texture> rendringTextures, LayerType layerType, bool applyCornerPinning)
		{
			if (applyCornerPinning && RVPreferencesDisplay.GetInstance().IsCornerPinningEnabled)
			{
				DrawWithCornerPins(rendringTextures, layerType);
			}
			else
			{
				DrawWithoutCornerPins(rendringTextures, layerType);
			}
		}

		/// <summary>
		/// The new effect is loaded before the old one is disposed, so if loading throws, the
		/// previous effect stays in place.
		/// </summary>
		private void InitializeEffect(Device device)
		{
			var effect = Effect.FromFile(device, Path.Combine(Application.StartupPath, "ShaderFiles\\Corners.fx"), null, ShaderFlags.None, null);
			effect.Technique = "TransformTexture";
			if (_cornerEffect != null)
				_cornerEffect.Dispose();
			_cornerEffect = effect;
		}

		/// <summary>
		/// Converts each pin into coordinates relative to this screen: X is shifted left by index
		/// screen widths, and both axes are divided by the single-screen size. With a width of
		/// 1920, a height of 1080 and index 1, a top-left pin at (2112, 108) becomes (0.1, 0.1).
		/// Nothing is set while no effect is loaded.
		/// </summary>
		private void SetParameters(RVCornerPins pin, float width, float height, int index)
		{
			var preferences = RVPreferencesDisplay.GetInstance();
			if (_cornerEffect != null)
			{
				_cornerEffect.SetValue(_cornerEffect.GetParameter(null, "LeftTop"), new[] { (pin.TopLeft.X - index * width) / width, pin.TopLeft.Y / height });
				_cornerEffect.SetValue(_cornerEffect.GetParameter(null, "LeftBottom"), new[] { (pin.BottomLeft.X - index * width) / width, pin.BottomLeft.Y / height });
				_cornerEffect.SetValue(_cornerEffect.GetParameter(null, "RightTop"), new[] { (pin.TopRight.X - index * width) / width, pin.TopRight.Y / height });
				_cornerEffect.SetValue(_cornerEffect.GetParameter(null, "RightBottom"), new[] { (pin.BottomRight.X - index * width) / width, pin.BottomRight.Y / height });
			}
		}

		#endregion
	}
}
