using System.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO.ProContent.Model.Collection;

namespace ProPresenter.DO.ProContent.Model.Group;

/// <summary>
/// Represents a base ProContent Collection of Collections for Pro Content.
/// </summary>
/// <remarks>
/// This interface only provides the public readable properties for a <see cref="IProContentGroup"/>.
/// If you would like to modify the <see cref="IProContentGroup"/>, you should use <see cref="IInternalProContentGroup"/>.
/// </remarks>
public interface IProContentGroup : INotifyEnumerableChanged<IProContentCollection>, INotifyPropertyChanged
{
    /// <summary>
    /// Display name of this group.
    /// </summary>
    string DisplayName { get; }

    /// <summary>
    /// Icon name for this group. (Defined by graphics)
    /// </summary>
    string Icon { get; }

    /// <summary>
    /// Unique ID for this group.
    /// </summary>
    string Id { get; }
}
