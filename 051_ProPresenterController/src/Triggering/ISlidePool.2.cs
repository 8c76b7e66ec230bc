/*
 * Contract for a pool of slides used in rendering. Slides of several kinds are added, each with
 * its template and, for some kinds, a screen size. Paths inside those slides are then looked up by
 * GUID to get bitmaps, segments, text layers or the unresolved path. BeginRender and EndRender
 * take a slide ID and bracket the rendering of that slide.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Messages;
using Message = ProPresenter.DO.Messages.Message;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;
using ProPresenterCore.ProCore.Interop;
using Pro.Common.Components;

namespace ProPresenter.Controller.Triggering;

public interface ISlidePool
{
    Slide AddAltTemplateSlide(CustomSlide slide, TemplateSlide templateSlide, Vector2<double> screenSize);
    Slide AddRALVAVIASlide(TemplateSlide templateSlide, RALVAVIAData data, Vector2<double> screenSize);
    Slide AddMessageSlide(Message message, TemplateSlide templateSlide);
    CustomSlide AddSlide(CustomSlide slide);
    void BeginRender(Guid slideID);
    /// <summary>
    /// Several lookups take a callback that receives a BezierPath and is handed in alongside the
    /// path ID.
    /// </summary>
    bool DoesPathHaveText(Guid pathID, Action<BezierPath> resolveLinkedData);
    void EndRender(Guid slideID);
    /// <summary>
    /// NotNullWhen(true) tells the compiler that the out bitmap is non-null only when the method
    /// returns true.
    /// </summary>
    bool TryGetBitmap(Guid pathID, RenderingMode mode, int textIndex, Action<BezierPath> resolveLinkedData, [NotNullWhen(true)] out IBitmapHandle bitmap);
    bool TryGetNonResolvedPath(Guid pathID, [NotNullWhen(true)] out BezierPath path);
    /// <summary>
    /// Unlike the other Try methods, the out bitmaps have no NotNullWhen attribute, and the method
    /// also reports isVertical.
    /// </summary>
    bool TryGetSegments(Guid pathID, RenderingMode mode, Action<BezierPath> resolveLinkedData, out IBitmapHandle[] bitmaps, out bool isVertical);
    TextLayerInfo[] GetTextLayers(Guid pathID, Action<BezierPath> resolveLinkedData);
}
