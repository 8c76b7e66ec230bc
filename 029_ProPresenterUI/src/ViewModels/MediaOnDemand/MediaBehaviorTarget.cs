using System;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.MediaOnDemand;

/// <summary>
/// One selectable target, identified by its kind and id.
/// </summary>
public readonly record struct MediaBehaviorTarget(
    MediaBehaviorTargetKind Kind,
    string Id,
    string? Name = null)
{
    /// <summary>
    /// Creates a target identified by a guid, stored in its string form.
    /// </summary>
    public MediaBehaviorTarget(MediaBehaviorTargetKind kind, Guid id, string? name = null)
        : this(kind, id.ToString(), name)
    {
    }

    /// <summary>
    /// The targets this target belongs to, if any.
    /// </summary>
    public IReadOnlyList<MediaBehaviorTarget>? Parents { get; init; }

    /// <summary>
    /// The target's identity, combining its kind and id.
    /// </summary>
    internal string Key => $"{Kind}:{Id}";
}
