/*
 * JSON form of one playlist or playlist group. Children is object[] because it holds nested
 * Playlist objects for groups and PlaylistItem objects for plain playlists.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ProPresenter.Controller.Remote.Apps;

public class Playlist
{
    [JsonProperty(PropertyName = "playlistLocation")]
    public string Location { get; set; } = null!;

    [JsonProperty(PropertyName = "playlistType")]
    [JsonConverter(typeof(StringEnumConverter))]
    public PlaylistType Type { get; set; }

    [JsonProperty(PropertyName = "playlistName")]
    public string Name { get; set; } = null!;

    [JsonProperty(PropertyName = "playlist")]
    public object[] Children { get; set; } = null!;
}
