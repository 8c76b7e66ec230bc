using Pro.Common.Collections;

namespace ProPresenter.DO.ProContent.Model.Group;

/// <summary>
/// Ordered set of groups. Add places a new group first rather than last.
/// </summary>
public interface IProContentGroupCollection : INotifyEnumerableChanged<IProContentGroup>
{
    /// <summary>
    /// Add a new group to top of this collection.
    /// </summary>
    void Add(IProContentGroup group);

    /// <summary>
    /// Clears this collection, so it can be reused for new items.
    /// </summary>
    void Clear();
}
