using System.Text.Json.Serialization;

namespace ProPresenter.DO.SongSelect.Model {
    /// <summary>
    /// The envelope of every service response: its payload is in "data".
    /// </summary>
    public class ReceivedData<TData> {
        [JsonPropertyName("data")]
        public TData Data { get; init; }
    }

    public class Pagination {
        [JsonPropertyName("totalItems")]
        public int TotalItems { get; init; }
    }
}
