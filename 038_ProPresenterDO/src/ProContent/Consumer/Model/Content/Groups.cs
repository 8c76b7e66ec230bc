/*
 * Maps the root groups reply; a missing "items" field leaves an empty list, not null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    /// <summary>
    /// The root groups.
    /// </summary>
    public class Groups
    {
        [JsonPropertyName("items")]
        public List<Group> Items { get; init; } = new();
    }
}
