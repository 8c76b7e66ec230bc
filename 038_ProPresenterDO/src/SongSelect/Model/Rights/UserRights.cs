using System.Text.Json.Serialization;

namespace ProPresenter.DO.SongSelect.Model.Rights {
    /// <summary>
    /// The signed-in user's rights; names the organization the account is linked to.
    /// </summary>
    public class UserRights {
        [JsonPropertyName("linkedOrganization")]
        public string LinkedOrganization { get; init; } = string.Empty;
    }
}
