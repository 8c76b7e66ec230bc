namespace ProPresenter.DO.Slide.Custom;

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Slide.Links;

public static class ElementHelper
{
    /// <summary>Determines the element that links to the specified element</summary>
    /// <param name="element">The <see cref="ClosedBezierPath" /> to check name links for</param>
    /// <returns>A collection of elements that a name link</returns>
    private static IEnumerable<SlideElementBase> GetNameLinkedElements(this SlideElementBase element)
    {
        // Only closed bezier paths carry fill and text links; any other element has no outgoing
        // name links and yields nothing.
        if (element is not ClosedBezierPath path)
        {
            yield break;
        }
        // A disabled link, or one whose target has not been resolved yet, is not followed even if
        // it still holds a linked object.
        if (path.FillLink.IsEnabled && path.FillLink.LinkedObject is ElementLinkedFillObject fillLinkObject && fillLinkObject.Element is { } fillLinked)
        {
            yield return fillLinked;
        }
        if (path.TextLink.IsEnabled && path.TextLink.LinkedObject is ElementTextLinkedObject textLinkingObject && textLinkingObject.Element is { } textLinked)
        {
            yield return textLinked;
        }
    }

    /// <summary>Converts from the protobuf import format to a element</summary>
    /// <param name="element">The <see cref="Pro.SerializationInterop.RVProtoData.Slide.Types.Element" /> to convert</param>
    /// <param name="factoryProvider">A provider for construction of <see cref="ProPresenter.DO.Slide.Custom.SlideDataObject" />s as needed</param>
    /// <returns>The element specified</returns>
    public static SlideElementBase GetElementFromGraphicsType(this Slide.Types.Element element, IProPresenterDOFactoryProvider factoryProvider)
    {
        // The text flag takes precedence over any shape type stored in the path.
        if (((AdditionalInfo)element.Info).HasFlag(AdditionalInfo.Text))
        {
            return new TextShape(factoryProvider, true);
        }
        var graphic = element.Element_.Path;
        // A path without shape data is treated as Custom, so it becomes an open or closed custom
        // path depending on its Closed flag.
        var outputType = graphic.Shape?.Type ?? Graphics.Types.Path.Types.Shape.Types.Type.Custom;

        return outputType switch
               {
                   Graphics.Types.Path.Types.Shape.Types.Type.Rectangle          => new RectangleShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.Ellipse            => new EllipseShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.IsoscelesTriangle  => new IsoscelesTriangleShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.RightTriangle      => new RightTriangleShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.Rhombus            => new RhombusShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.Star               => new StarShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.Polygon            => new PolygonShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.Custom when !graphic.Closed => new OpenBezierPath(),
                   Graphics.Types.Path.Types.Shape.Types.Type.Custom => new CustomShape(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory),
                   Graphics.Types.Path.Types.Shape.Types.Type.RightArrow         => new RightArrowShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.DoubleArrow        => new DoubleArrowShape(factoryProvider),
                   Graphics.Types.Path.Types.Shape.Types.Type.RoundedRectangle   => new RoundedRectangleShape(factoryProvider),
                   _ => throw new NotSupportedException("Unknown graphic type")
               };
    }

    /// <summary>Gets a constructed shape from a shape type</summary>
    /// <param name="shapeType">The type of shape</param>
    /// <param name="factoryProvider">A provider for construction of <see cref="ProPresenter.DO.Slide.Custom.SlideDataObject" />s as needed</param>
    /// <param name="slideSize">The size of the slide</param>
    /// <returns>The constructed shape scaled appropriately to the specified image and slide sizes</returns>
    public static BezierPath ConstructShape(this ShapeType shapeType, IProPresenterDOFactoryProvider factoryProvider, Vector2<double> slideSize)
    {
        BezierPath result = shapeType switch
                            {
                                ShapeType.Text            => new TextShape(factoryProvider, true),
                                ShapeType.Rhombus         => new RhombusShape(factoryProvider),
                                ShapeType.DoubleArrow     => new DoubleArrowShape(factoryProvider),
                                ShapeType.Ellipse         => new EllipseShape(factoryProvider),
                                ShapeType.IsoscelesTriangle => new IsoscelesTriangleShape(factoryProvider),
                                ShapeType.Polygon         => new PolygonShape(factoryProvider),
                                ShapeType.Rectangle       => new RectangleShape(factoryProvider),
                                ShapeType.RightArrow      => new RightArrowShape(factoryProvider),
                                ShapeType.RightTriangle   => new RightTriangleShape(factoryProvider),
                                ShapeType.RoundedRectangle => new RoundedRectangleShape(factoryProvider),
                                ShapeType.Star            => new StarShape(factoryProvider),
                                ShapeType.Custom          => new CustomShape(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory),
                                _ => throw new NotSupportedException()
                            };
        // Every shape built here is centred and scaled to the slide size before it is returned.
        result.CenterAndScaleIn(slideSize);
        return result;
    }

    /// <summary>
    /// Maps each mode one to one; any value outside the four named ones throws
    /// NotSupportedException.
    /// </summary>
    internal static Graphics.Types.Element.Types.FlipMode ToProtoFlipMode(this ElementFlipMode flipMode)
    {
        return flipMode switch
               {
                   ElementFlipMode.None       => Graphics.Types.Element.Types.FlipMode.None,
                   ElementFlipMode.Horizontal => Graphics.Types.Element.Types.FlipMode.Horizontal,
                   ElementFlipMode.Vertical   => Graphics.Types.Element.Types.FlipMode.Vertical,
                   ElementFlipMode.Both       => Graphics.Types.Element.Types.FlipMode.Both,
                   _                          => throw new NotSupportedException(),
               };
    }

    /// <summary>
    /// Inverse of ToProtoFlipMode; unknown values coming from imported data throw
    /// NotSupportedException.
    /// </summary>
    internal static ElementFlipMode ToElementFlipMode(this Graphics.Types.Element.Types.FlipMode flipMode)
    {
        return flipMode switch
               {
                   Graphics.Types.Element.Types.FlipMode.None       => ElementFlipMode.None,
                   Graphics.Types.Element.Types.FlipMode.Horizontal => ElementFlipMode.Horizontal,
                   Graphics.Types.Element.Types.FlipMode.Vertical   => ElementFlipMode.Vertical,
                   Graphics.Types.Element.Types.FlipMode.Both       => ElementFlipMode.Both,
                   _                          => throw new NotSupportedException(),
               };
    }

    /// <summary>
    /// Mirrors a point in normalised coordinates: with Horizontal, (0.2, 0.3) becomes (0.8, 0.3),
    /// and Both gives (0.8, 0.7). HasFlag means Both applies both axes, which relies on Both
    /// containing the Horizontal and Vertical bits.
    /// </summary>
    public static Vector2<double> FlipPoint(this ElementFlipMode flipMode, Vector2<double> point)
    {
        if (flipMode.HasFlag(ElementFlipMode.Horizontal))
        {
            point = new Vector2<double>(1 - point.X, point.Y);
        }
        if (flipMode.HasFlag(ElementFlipMode.Vertical))
        {
            point = new Vector2<double>(point.X, 1 - point.Y);
        }
        return point;
    }

    /// <summary>Determines if a <see cref="SlideElementBase" /> links back to one of its links to determine cyclical links</summary>
    /// <param name="candidate">The <see cref="SlideElementBase" /> to check for this link</param>
    /// <param name="element">The <see cref="SlideElementBase" /> to check this link against</param>
    /// <returns>Returns whether the specified candidate references the specified element</returns>
    internal static bool LinksBackTo(this SlideElementBase candidate, SlideElementBase element)
    {
        // Depth-first walk over enabled fill and text links only; visibility links are not
        // followed, so they never count toward a cycle. The candidate itself is tested first, so
        // an element checked against itself returns true.
        var visited = new HashSet<SlideElementBase>();
        var stack = new Stack<SlideElementBase>();
        stack.Push(candidate);

        while (stack.Count > 0)
        {
            var current = stack.Pop();
            // The target check comes before the visited check so a cycle through the start element
            // is still reported even if the target was reached twice; comparison is by reference
            // unless SlideElementBase overrides equality.
            if (current == element)
            {
                return true;
            }
            // Skipping already visited elements stops the walk from looping forever when links
            // already form a cycle that does not include the target.
            if (!visited.Add(current))
            {
                continue;
            }
            foreach (var linked in current.GetNameLinkedElements())
            {
                stack.Push(linked);
            }
        }
        return false;
    }

    /// <summary>Handles when an element linking to the specified <see cref="ClosedBezierPath" /> is unavailable for use</summary>
    /// <param name="element">The <see cref="ClosedBezierPath" /> to handle this for</param>
    /// <param name="unavailableElement">The <see cref="SlideElementBase" /> being marked as unavailable</param>
    public static void HandleUnavailableElement(this SlideElementBase element, SlideElementBase unavailableElement)
    {
        foreach (var dataLink in element.GetDataLinks())
        {
            switch (dataLink)
            {
                // Unlike HandleRemovedElement, this keeps the linked object and only clears its
                // resolved target, so the stored ID and name remain and the link can be resolved
                // again later.
                case FillLink { LinkedObject: ElementLinkedFillObject linkedFillObject } when linkedFillObject.Element == unavailableElement:
                    linkedFillObject.Element = null;
                    break;
                case TextLink { LinkedObject: ElementTextLinkedObject linkedTextObject } when linkedTextObject.Element == unavailableElement:
                    linkedTextObject.Element = null;
                    break;
                case VisibilityLink visibilityLink:
                    foreach (var linkedCondition in visibilityLink.Conditions)
                    {
                        if (linkedCondition.LinkedObject is ElementLinkedVisibilityObject linkedVisibilityObject && linkedVisibilityObject.Element == unavailableElement)
                        {
                            linkedVisibilityObject.Element = null;
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>Resolves the names of linked elements</summary>
    /// <param name="element">The <see cref="ClosedBezierPath" /> to resolve for</param>
    /// <param name="resolver">A function that takes a link type and element ID and name and returns the matching <see cref="ClosedBezierPath" />, use it to do the initial search as needed</param>
    public static void ResolveElementLinks(this SlideElementBase element, Func<LinkBase, Guid, string, SlideElementBase?> resolver)
    {
        foreach (var dataLink in element.GetDataLinks())
        {
            switch (dataLink)
            {
                case FillLink { LinkedObject: ElementLinkedFillObject linkedFillObject }:
                    // A resolver result that is not a ClosedBezierPath becomes null through the
                    // "as" cast, leaving the fill or text link unresolved rather than throwing;
                    // visibility links accept any element.
                    linkedFillObject.Element = resolver(dataLink, linkedFillObject.ElementID, linkedFillObject.ElementName ?? string.Empty) as ClosedBezierPath;
                    break;
                case TextLink { LinkedObject: ElementTextLinkedObject linkedTextObject }:
                    // The text link's name is passed without a null fallback, unlike the fill and
                    // visibility links.
                    linkedTextObject.Element = resolver(dataLink, linkedTextObject.ElementID, linkedTextObject.ElementName) as ClosedBezierPath;
                    break;
                case VisibilityLink visibilityLink:
                    foreach (var linkedCondition in visibilityLink.Conditions)
                    {
                        if (linkedCondition.LinkedObject is ElementLinkedVisibilityObject linkedVisibilityObject)
                        {
                            linkedVisibilityObject.Element = resolver(dataLink, linkedVisibilityObject.ElementID, linkedVisibilityObject.ElementName ?? string.Empty);
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>Handles when a linked object is removed from the <see cref="SlideDocument" /></summary>
    /// <param name="element">The <see cref="ClosedBezierPath" /> to handle this on</param>
    /// <param name="removedElement">The <see cref="SlideElementBase" /> that was removed</param>
    public static void HandleRemovedElement(this SlideElementBase element, SlideElementBase removedElement)
    {
        foreach (var dataLink in element.GetDataLinks())
        {
            switch (dataLink)
            {
                // Removal drops the whole linked object, ID and name included, so a later
                // ResolveElementLinks cannot reconnect it.
                case FillLink { LinkedObject: ElementLinkedFillObject linkedFillObject } when linkedFillObject.Element == removedElement:
                    ((FillLink)dataLink).LinkedObject = null;
                    break;
                case TextLink { LinkedObject: ElementTextLinkedObject linkedTextObject } when linkedTextObject.Element == removedElement:
                    ((TextLink)dataLink).LinkedObject = null;
                    break;
                case VisibilityLink visibilityLink:
                    foreach (var linkedCondition in visibilityLink.Conditions)
                    {
                        if (linkedCondition.LinkedObject is ElementLinkedVisibilityObject linkedVisibilityObject && linkedVisibilityObject.Element == removedElement)
                        {
                            linkedCondition.LinkedObject = null;
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>Handles when element name changes for linked objects</summary>
    /// <param name="element">The <see cref="ClosedBezierPath" /> to handle this on</param>
    /// <param name="canSet">Determines if the specified element should be updated with the new value</param>
    /// <param name="newValue">Gets the new value for the specified element ID</param>
    public static void UpdateElementLinks(this SlideElementBase element, Predicate<Guid>? canSet, Func<Guid, SlideElementBase?>? newValue)
    {
        // If either callback is missing, the element is left unchanged.
        if (canSet is null || newValue is null)
        {
            return;
        }
        foreach (var dataLink in element.GetDataLinks())
        {
            switch (dataLink)
            {
                case FillLink { LinkedObject: ElementLinkedFillObject linkedFillObject } when canSet(linkedFillObject.ElementID):
                    // This is a hard cast, so a callback returning an element that is not a
                    // ClosedBezierPath throws InvalidCastException; a null result clears the
                    // target.
                    linkedFillObject.Element = (ClosedBezierPath?)newValue(linkedFillObject.ElementID);
                    break;
                case TextLink { LinkedObject: ElementTextLinkedObject linkedTextObject } when canSet(linkedTextObject.ElementID):
                    linkedTextObject.Element = (ClosedBezierPath?)newValue(linkedTextObject.ElementID);
                    break;
                case VisibilityLink visibilityLink:
                    foreach (var linkedCondition in visibilityLink.Conditions)
                    {
                        if (linkedCondition.LinkedObject is ElementLinkedVisibilityObject linkedVisibilityObject && canSet(linkedVisibilityObject.ElementID))
                        {
                            linkedVisibilityObject.Element = newValue(linkedVisibilityObject.ElementID);
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>Handles when element name changes for linked objects (for when the name of the object matches but not the ID)</summary>
    /// <param name="element">The <see cref="ClosedBezierPath" /> to handle this on</param>
    /// <param name="canSet">Determines if the specified element and name should be updated with the new value</param>
    /// <param name="newValue">Gets the new value for the specified element ID and name</param>
    public static void UpdateElementLinks(this SlideElementBase element, Func<Guid, string, bool>? canSet, Func<Guid, string, SlideElementBase?>? newValue)
    {
        // If either callback is missing, the element is left unchanged.
        if (canSet is null || newValue is null)
        {
            return;
        }
        foreach (var dataLink in element.GetDataLinks())
        {
            switch (dataLink)
            {
                case FillLink { LinkedObject: ElementLinkedFillObject linkedFillObject } when canSet(linkedFillObject.ElementID, linkedFillObject.ElementName ?? string.Empty):
                    // A null result keeps the current target; here only the visibility branch can
                    // be cleared by a null result.
                    if (newValue(linkedFillObject.ElementID, linkedFillObject.ElementName ?? string.Empty) is { } newFillTarget)
                    {
                        // This is a hard cast, so a non-ClosedBezierPath result throws
                        // InvalidCastException.
                        linkedFillObject.Element = (ClosedBezierPath)newFillTarget;
                    }
                    break;
                case TextLink { LinkedObject: ElementTextLinkedObject linkedTextObject } when canSet(linkedTextObject.ElementID, linkedTextObject.ElementName ?? string.Empty):
                    // The name check above falls back to an empty string, but this call passes
                    // ElementName as it is.
                    if (newValue(linkedTextObject.ElementID, linkedTextObject.ElementName) is { } newTextTarget)
                    {
                        linkedTextObject.Element = (ClosedBezierPath)newTextTarget;
                    }
                    break;
                case VisibilityLink visibilityLink:
                    foreach (var linkedCondition in visibilityLink.Conditions)
                    {
                        if (linkedCondition.LinkedObject is ElementLinkedVisibilityObject linkedVisibilityObject)
                        {
                            if (canSet(linkedVisibilityObject.ElementID, linkedVisibilityObject.ElementName ?? string.Empty))
                            {
                                linkedVisibilityObject.Element = newValue(linkedVisibilityObject.ElementID, linkedVisibilityObject.ElementName ?? string.Empty);
                            }
                        }
                    }
                    break;
            }

        }
    }

    /// <summary>Gets the specified element's links</summary>
    /// <param name="element">The <see cref="SlideElementBase" /> to get the links of</param>
    /// <returns>A list of links</returns>
    private static IEnumerable<LinkBase> GetDataLinks(this SlideElementBase element)
    {
        // Only closed bezier paths have data links; other elements get an empty sequence, so every
        // handler above does nothing for them.
        if (element is not ClosedBezierPath closedPath)
        {
            return Enumerable.Empty<LinkBase>();
        }
        // A new list is built on each call, so callers may change the links' targets while
        // iterating.
        var links = new List<LinkBase>();
        if (closedPath.FillLink is not null)
        {
            links.Add(closedPath.FillLink);
        }
        if (closedPath.TextLink is not null)
        {
            links.Add(closedPath.TextLink);
        }
        // The visibility link is always added without a null check, unlike the fill and text
        // links.
        links.Add(element.VisibilityLink);
        return links;
    }
}
