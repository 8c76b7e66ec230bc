using System;
using System.Diagnostics.CodeAnalysis;

using Pro.Common.Components;
using Pro.Common.Mathematics;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;
using SlideProto = Pro.SerializationInterop.RVProtoData.Slide;

namespace ProPresenter.Controller.Triggering;

/// <summary>
/// Holds slides for rendering and serves bitmaps, segments and text layers by path ID.
/// </summary>
public interface ISlidePool
{
	/// <summary>
	/// Builds a slide protobuf from a custom slide laid over a template at the given screen size;
	/// the theme context is optional.
	/// </summary>
	SlideProto         AddAltTemplateSlide            ( CustomSlide slide, TemplateSlide templateSlide, Vector2<double> screenSize, CoreThemeApplyContext coreThemeApply = null );
	SlideProto         AddMessageSlide             ( Message message, TemplateSlide templateSlide );
	/// <summary>
	/// Returns a CustomSlide, unlike the other Add methods, which return a slide protobuf.
	/// </summary>
	CustomSlide        AddSlide                    ( CustomSlide slide );
	/// <summary>
	/// Pair with EndRender for the same slide ID.
	/// </summary>
	void               BeginRender                 ( Guid slideID );

	/// <summary>
	/// Checks if the specified path has text content.
	/// </summary>
	/// <param name="pathID">The path ID to check.</param>
	/// <param name="resolveLinkedData">Callback to resolve linked data paths (called when path is a link).</param>
	/// <returns>True if the path has text content, false otherwise.</returns>
	bool               DoesPathHaveText            ( Guid pathID, Action<BezierPath> resolveLinkedData );

	/// <summary>
	/// Unlike TryGetBitmap and TryGetNonResolvedPath, TryGetSegments has no NotNullWhen annotation
	/// on its bitmaps, so nullable analysis does not vouch for them after a true result.
	/// </summary>
	void               EndRender                  ( Guid slideID );

	/// <summary>
	/// Tries to get a bitmap for the given path.
	/// </summary>
	/// <param name="pathID">The path ID to get bitmap for.</param>
	/// <param name="mode">The rendering mode.</param>
	/// <param name="textIndex">The text index (for text paths).</param>
	/// <param name="resolveLinkedData">Callback to resolve linked data paths.</param>
	/// <param name="bitmap">The resulting bitmap handle.</param>
	/// <returns>True if bitmap was found, false otherwise.</returns>
	bool               TryGetBitmap                ( Guid pathID, RenderingMode mode, int textIndex, Action<BezierPath> resolveLinkedData, [NotNullWhen(true)] out IBitmapHandle bitmap );

	/// <summary>
	/// Tries to get the original (non-resolved) path by ID.
	/// </summary>
	/// <param name="pathID">The path ID to look up.</param>
	/// <param name="path">The resulting path.</param>
	/// <returns>True if the path was found, false otherwise.</returns>
	bool TryGetNonResolvedPath(Guid pathID, [NotNullWhen(true)] out BezierPath path);

	/// <summary>
	/// Tries to get segments (tiled bitmaps) for the given path.
	/// </summary>
	/// <param name="pathID">The path ID to get segments for.</param>
	/// <param name="mode">The rendering mode.</param>
	/// <param name="resolveLinkedData">Callback to resolve linked data paths.</param>
	/// <param name="bitmaps">The resulting bitmaps array.</param>
	/// <param name="isVertical">Whether the segments are vertical.</param>
	/// <returns>True if segments were found, false otherwise.</returns>
	bool               TryGetSegments              ( Guid pathID, RenderingMode mode, Action<BezierPath> resolveLinkedData, out IBitmapHandle[] bitmaps, out bool isVertical );

	/// <summary>
	/// Gets the text layers for the given path.
	/// </summary>
	/// <param name="pathID">The path ID to get text layers for.</param>
	/// <param name="resolveLinkedData">Callback to resolve linked data paths.</param>
	/// <returns>Array of text layer infos.</returns>
	TextLayerInfo [ ]  GetTextLayers               ( Guid pathID, Action<BezierPath> resolveLinkedData );
}
