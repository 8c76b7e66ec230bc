namespace ProPresenter.DO.Slide.Custom.Elements;

using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Common.Mathematics;
using Pro.Common.Collections;
using Pro.Editor;

#if LEGACY_COPY // AdditionalInfo.cs, DistributionType.cs and ZOrderDirection.cs hold these enums with the members callers name
/// <summary>
/// Types of alignement for a selection of element
/// </summary>
public enum AlignmentType
{
    /// <summary>
    /// No alignement
    /// </summary>
    None,
    /// <summary>
    /// Align elements on top
    /// </summary>
    Top,
    /// <summary>
    /// Align elements on the middle on the vertical position
    /// </summary>
    Middle,
    /// <summary>
    /// Align elements on the bottom
    /// </summary>
    Bottom,
    /// <summary>
    /// Align element to the left
    /// </summary>
    Left,
    /// <summary>
    /// Align element to the center on the horizontal position
    /// </summary>
    Center,
    /// <summary>
    /// Align elements on the right
    /// </summary>
    Right
}

/// <summary>
/// Types of distribution of elements in a selection
/// </summary>
public enum DistributionType
{
    /// <summary>
    /// Distribute elements in a horizontal line
    /// </summary>
    Horizontally,
    /// <summary>
    /// Distrubute elements in a vertical line
    /// </summary>
    Vertically,
    /// <summary>
    /// None
    /// </summary>
    None
}

/// <summary>
/// Part of an emunm to know what direction to apply z order to and affect z order
/// </summary>
public enum ZOrderDirection
{
    /// <summary>
    /// Back
    /// </summary>
    Back,

    /// <summary>
    /// Backwards
    /// </summary>
    Backwards,

    /// <summary>
    /// Forward
    /// </summary>
    Forward,

    /// <summary>
    /// Front
    /// </summary>
    Front,
}

#endif
/// <summary>
/// The class defines element ordonnring on the canvas
/// </summary>
public static class ElementOrdonnance
{
    /// <summary>
    /// Align an element to the snap bounds of its canvas parent
    /// </summary>
    /// <param name="element">an element to align</param>
    /// <param name="alignmentType">The type of alignment to apply</param>
    public static void AlignElement(ICanvasElement element, AlignmentType alignmentType)
    {
        // With no canvas parent the region is a default rectangle, so the element is aligned
        // against that instead.
        AlignElement(element,
                     element.CanvasParent?.SnapBounds ?? default,
                     alignmentType);
    }

    /// <summary>
    /// Align the selected elements to the bounding box of the selection
    /// </summary>
    /// <param name="selectedElements">The elements to align</param>
    /// <param name="alignmentType">The type of alignment to apply</param>
    public static void AlignElements(IEnumerable<ICanvasElement> selectedElements, AlignmentType alignmentType)
    {
        // compute the bounding box of the selected elements
        var selectedRegion = selectedElements.Select(x => x.SnapBounds).GetBoundingBox();
        // Every element is aligned to the one region computed before the loop, so moving one
        // element does not change the target for the rest.
        selectedElements.ForEach(e => AlignElement(e, selectedRegion, alignmentType));
    }

    /// <summary>
    /// Moves the element by the gap between its snap bounds and the region on one axis only. For
    /// example, Top with region top 10 and element top 40 shifts the position by -30 in Y. None
    /// does nothing.
    /// </summary>
    static void AlignElement(ICanvasElement element, Rect<double> region, AlignmentType alignmentType)
    {
        switch (alignmentType)
        {
            case AlignmentType.Top:
                element.Position += new Vector2<double>(0, region.Top - element.SnapBounds.Top);
                break;
            case AlignmentType.Middle:
                element.Position += new Vector2<double>(0, region.Center.Y - element.SnapBounds.Center.Y);
                break;
            case AlignmentType.Bottom:
                element.Position += new Vector2<double>(0, region.Bottom - element.SnapBounds.Bottom);
                break;
            case AlignmentType.Left:
                element.Position += new Vector2<double>(region.Left - element.SnapBounds.Left, 0);
                break;
            case AlignmentType.Center:
                element.Position += new Vector2<double>(region.Center.X - element.SnapBounds.Center.X, 0);
                break;
            case AlignmentType.Right:
                element.Position += new Vector2<double>(region.Right - element.SnapBounds.Right, 0);
                break;
        }
    }

    /// <summary>
    /// Rewrites ZOrder as 0, 1, 2 … in enumeration order, removing gaps and duplicates.
    /// </summary>
    static void NormalizeZOrder(IEnumerable<ICanvasElement> sourceCollection)
    {
        var normalizedElements = sourceCollection.ToArray();
        for (var i = 0; i < normalizedElements.Length; i++)
        {
            normalizedElements[i].ZOrder = i;
        }
    }

    /// <summary>
    /// Re-arrange z order on selected elements
    /// </summary>
    /// <param name="sourceCollection">The overall collection of elements</param>
    /// <param name="selectedElements">The collection of selected elements inside <paramref name="sourceCollection"/></param>
    /// <param name="targetZOrder">The new zOrder</param>
    public static void ChangeElementZOrder(IEnumerable<ICanvasElement> sourceCollection, IEnumerable<ICanvasElement> selectedElements, int targetZOrder)
    {
        // This query is deferred, and the two Where calls below run it at once before any ZOrder
        // changes.
        var elements = sourceCollection.Except(selectedElements).OrderBy(e => e.ZOrder);
        var beforeElements = elements.Where(e => e.ZOrder < targetZOrder).ToArray();
        var midElements = selectedElements.OrderBy(e => e.ZOrder).ToArray();
        // Unselected elements at exactly targetZOrder go after the selection, so the selection
        // lands in front of them at the target slot.
        var afterElements = elements.Where(e => e.ZOrder >= targetZOrder).ToArray();
        NormalizeZOrder(beforeElements.Concat(midElements).Concat(afterElements));
    }

    /// <summary>
    /// Re-arrange elements on zOrder
    /// </summary>
    /// <param name="sourceCollection">Collection with all elements</param>
    /// <param name="selectedElements">Selected elements inside <paramref name="sourceCollection"/></param>
    /// <param name="direction">orientation of the ordonnance</param>
    public static void ChangeElementZOrder(IEnumerable<ICanvasElement> sourceCollection, IEnumerable<ICanvasElement> selectedElements, ZOrderDirection direction)
    {
        // An empty selection returns early; the grouping below needs at least one element.
        if (!selectedElements.Any()) return;

        // orders the selected elements
        var sourceOrdered = selectedElements.OrderBy(e => e.ZOrder).ToArray();
        Func<ICanvasElement[]> allOrderedFactory;
        int step = 0;
        if (direction == ZOrderDirection.Forward || direction == ZOrderDirection.Front)
        {
            sourceOrdered = selectedElements.OrderBy(e => e.ZOrder).ToArray();
            allOrderedFactory = () => sourceCollection.OrderBy(e => e.ZOrder).ToArray();
            step = 1;
        }
        else
        {
            allOrderedFactory = () => sourceCollection.OrderByDescending(e => e.ZOrder).ToArray();
            sourceOrdered = selectedElements.OrderByDescending(e => e.ZOrder).ToArray();
            step = -1;
        }
        var allOrdered = allOrderedFactory();

        // Splits the selection into runs that are adjacent in the full ordering, in the direction
        // of travel, so each run moves as one block.
        var groups = sourceOrdered.ContiguousGroups((e, n) => allOrdered.IndexOf(e) + 1 == allOrdered.IndexOf(n)).ToArray();
        foreach (var group in groups)
        {
            var extreme = group.Last();
            // A group already at the far end in the direction of travel is left where it is.
            if (extreme != allOrdered.Last())
            {
                // Front and Back jump past the last element in the ordering; Forward and Backward
                // step past only the next neighbour.
                var idx = direction == ZOrderDirection.Front || direction == ZOrderDirection.Back ? allOrdered.Length - 1 :
                    allOrdered.IndexOf(extreme) + 1;
                var targetElement = allOrdered[idx];
                // Elements beyond the target are renumbered after the group, so their order is
                // kept and they still clear the group.
                var reorganized = allOrdered.Skip(idx + 1).Where(e => e.ZOrder != (targetElement?.ZOrder ?? 0)).ToArray();
                var offset = step;
                // z order groups
                foreach (var element in group.Concat(reorganized))
                {
                    // For example, moving forward with a target ZOrder of 5 gives the group 6, 7,
                    // … and then the reorganized elements follow.
                    element.ZOrder = (targetElement?.ZOrder ?? 0) + offset;
                    offset += step;
                }
                if (group != groups.Last())
                {
                    // The ordering is rebuilt from the updated ZOrders before the next group,
                    // because the indices just changed.
                    allOrdered = allOrderedFactory();
                }
            }
        }
    }

    /// <summary>
    /// Distribute selected elements as per direction
    /// </summary>
    /// <param name="selectedElements">The elements to distribute</param>
    /// <param name="distributionType">The direction to set, vertical to space equaly across Y, horizontal along X</param>
    public static void DistributeElements(IEnumerable<ICanvasElement> selectedElements, DistributionType distributionType)
    {
        // Any type other than Vertically, None included, sorts along X.
        var orientHorizontally = distributionType != DistributionType.Vertically;

        // order selection by center later on sorted by directionality
        var orderedElements = orientHorizontally ?
            selectedElements.OrderBy(e => e.SnapBounds.Center.X).ToArray() :
            selectedElements.OrderBy(e => e.SnapBounds.Center.Y).ToArray();

        // array with centers
        var center = orderedElements.Select(e => e.SnapBounds.Center).ToArray();

        // re-assign these values across the field
        var newValues = DistributeValues(center, orientHorizontally).ToArray();

        // assign new values
        for (var i = 0; i < newValues.Length; i++)
        {
            var element = orderedElements[i];
            var offset = newValues[i] - element.SnapBounds.Center;
            // Only the distributed axis is shifted. None takes both offsets, and since the points
            // lie on the line from the lowest to the highest, the cross axis also moves.
            element.Position = new Vector2<double>
            (
                distributionType == DistributionType.Vertically ? element.Position.X : element.Position.X + offset.X,
                distributionType == DistributionType.Horizontally ? element.Position.Y : element.Position.Y + offset.Y
            );
        }
    }

    /// <summary>
    /// Yields evenly spaced points from the point with the lowest coordinate to the one with the
    /// highest. For example, X values 0, 30 and 100 give 0, 50 and 100.
    /// </summary>
    static IEnumerable<Vector2<double>> DistributeValues(IEnumerable<Vector2<double>> values, bool orientHorizontally)
    {
        var lowestPoint = orientHorizontally ?
            values.First(value => value.X == values.Min(v => v.X)) :
            values.First(value => value.Y == values.Min(v => v.Y));
        var highestPoint = orientHorizontally ?
            values.First(value => value.X == values.Max(v => v.X)) :
            values.First(value => value.Y == values.Max(v => v.Y));
        // A single value divides by one, giving a zero increment so the point stays where it is.
        var increment = (highestPoint - lowestPoint) / Math.Max(values.Count() - 1, 1);
        for (var i = 0; i < values.Count(); i++)
        {
            yield return lowestPoint + increment * i;
        }
    }
}
