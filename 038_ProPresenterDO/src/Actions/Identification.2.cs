using System;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Represents an identifier object with associated name and parent identifier.
    /// </summary>
    /// <param name="Id">The identifier.</param>
    /// <param name="Name">The name.</param>
    /// <param name="ParentId">The parent identifier.</param>
    /// <param name="ParentName">The parent name.</param>
    public record Identification(Guid Id, string? Name, Guid ParentId, string? ParentName)
    {
        /// <summary>
        /// Creates a identity with all default parameters.
        /// </summary>
        /// <returns>An empty identification.</returns>
        public static Identification Empty() => new(Guid.Empty, string.Empty, Guid.Empty, string.Empty);
    }
}
