/*
 * Maps a JSON "pagination" object onto the inherited received data, for responses that come back
 * in pages.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.SongSelect.Model {
    public class PaginatedReceivedData<TData> : ReceivedData<TData> {
        [JsonPropertyName("pagination")]
        public Pagination Pagination { get; init; }
    }
}
