/*
 * Wraps one API response: the primary data, any included resources (empty when absent), and
 * optional paging metadata whose next offset points to a further page.
 */
using System.Text.Json.Serialization;
using ProPresenter.DO.PCO.RemoteDataModel.Helper;

namespace ProPresenter.DO.PCO.RemoteDataModel;

public class EncodedData<T>
{
    [JsonPropertyName("data")]
    public required T Data { get; init; }

    [JsonPropertyName("included")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public PcoData[] Included { get; init; } = [];

    [JsonPropertyName("meta")]
    public Meta? Meta { get; init; }
}
