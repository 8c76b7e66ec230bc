namespace Pro.Entity.Extensions;

/// <summary>
/// What a map holds under a key, seen by a writer that wants a child container there
/// (<see cref="ChildContainerExtensions.ClassifyChild"/>).
/// </summary>
internal enum ChildOccupant
{
    /// <summary>Nothing, or a stored null: a new container may go there.</summary>
    Vacant,
    /// <summary>A container of the expected kind, to be reused.</summary>
    Bindable,
    /// <summary>A plain scalar a container may replace.</summary>
    Scalar,
    /// <summary>A container of another kind or a value that must not be replaced.</summary>
    Refused,
}
