/*
 * Top-level JSON response that wraps every encoded playlist under the "playlistAll" key.
 */
using Newtonsoft.Json;

namespace ProPresenter.Controller.Remote.Apps;

public class AllPlaylistResponse
{
    [JsonProperty(PropertyName = "playlistAll")]
    public Playlist[] Playlists { get; set; } = null!;
}
