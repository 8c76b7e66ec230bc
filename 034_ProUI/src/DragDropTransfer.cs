/*
 * Moves dragged items between drag-and-drop collections. Copies, and drops with no origin, only
 * insert into the destination. Moves remove from the origin first and then insert. If the insert
 * throws, the error is logged and the items go back into the origin at their earliest former
 * index.
 */
namespace Pro.UI;

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Logging;

public static class DragDropTransfer
{

	public static void Move(Action removeFromSource, Action insertIntoDestination, Action returnToSource)
	{
		removeFromSource();
		try
		{
			insertIntoDestination();
		}
		catch (Exception exception)
		{
			Log.Error("A drop was refused by its destination; returning the items to the collection they came from -> {0}", exception);
			returnToSource();
		}
	}

	public static void Move<TSource, TDestination>(IDragDropCollection<TSource>? origin, TSource[] items, IDragDropCollection<TDestination>? destination, Func<IDragDropCollection<TDestination>, IEnumerable<TDestination>> convert, int dropIndex, bool isCopy)
	{
		if (origin is null || isCopy)
		{
			destination?.DroppedInto(convert(destination), dropIndex, isCopy); // No remove from origin.
		}
		else
		{
			if (destination is not null)
			{
				// This is taken before the removal, while the items are still in the origin. For
				// example, indexes 4, 2 and 7 give 2; negative results clamp to 0, and no items
				// gives 0.
				int originIndex = Math.Max(items.Select(origin.IndexOf).DefaultIfEmpty(0).Min(), 0);
				Move(() => origin.DraggedFrom(items),
				() => destination.DroppedInto(convert(destination), dropIndex, false),
				() => origin.DroppedInto(items, originIndex, false));
			}
		}
	}

}
