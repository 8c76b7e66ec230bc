/*
 * JSON form of one playlist entry, with Type written as an enum name. Headers leave Thumbnail,
 * Artist and Destination null. Media items fill Thumbnail and Artist, and document items fill
 * Destination when they have an action.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ProPresenter.Controller.Remote.Apps;

public class PlaylistItem
{
    [JsonProperty(PropertyName = "playlistItemName")]
    public string Name { get; set; } = null!;

    [JsonProperty(PropertyName = "playlistItemType")]
    [JsonConverter(typeof(StringEnumConverter))]
    public PlaylistItemType Type { get; set; }

    [JsonProperty(PropertyName = "playlistItemLocation")]
    public string Location { get; set; } = null!;

    [JsonProperty(PropertyName = "playlistItemThumbnail")]
    public string? Thumbnail { get; set; }

    [JsonProperty(PropertyName = "playlistItemArtist")]
    public string? Artist { get; set; }

    [JsonProperty(PropertyName = "playlistItemDestination")]
    public Destination? Destination { get; set; }
}
