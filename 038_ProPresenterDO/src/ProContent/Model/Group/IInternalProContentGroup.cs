using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using ProPresenter.DO.ProContent.Model.Collection;

namespace ProPresenter.DO.ProContent.Model.Group;

/// <summary>
/// Represents a ProContent database and authored group internally in pro.
/// </summary>
public interface IInternalProContentGroup : IProContentGroup
{
    /// <summary>
    /// Display name of this group.
    /// </summary>
    new string DisplayName { get; set; }

    /// <summary>
    /// Icon name for this group. (Defined by graphics)
    /// </summary>
    new string Icon { get; set; }

    /// <summary>
    /// Removes all collections from this instance.
    /// </summary>
    void Clear();

    /// <summary>
    /// Adds a collection to this instance.
    /// </summary>
    /// <param name="collection">IProContentCollection to add.</param>
    void Add(IProContentCollection collection);
}
