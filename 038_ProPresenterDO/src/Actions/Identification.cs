/*
 * An immutable set of ID and name for an item and for its parent, with `Empty` as the blank value.
 */
using System;

namespace ProPresenter.DO.Actions;

public record Identification(Guid Id, string Name, Guid ParentId, string ParentName)
{
	public static Identification Empty() => new(Guid.Empty, string.Empty, Guid.Empty, string.Empty);
};
