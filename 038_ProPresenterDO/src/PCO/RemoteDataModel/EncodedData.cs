/*
 * The top-level JSON envelope, with data, meta and an included list. When the included list is
 * absent it reads as an empty array, which is still written on output; only null would be omitted.
 */
using System.Text.Json.Serialization;
using ProPresenter.DO.PCO.RemoteDataModel.Helper;

namespace ProPresenter.DO.PCO.RemoteDataModel;

public class EncodedData<T>
{
    [JsonPropertyName("data")]
    public required T Data { get; init; }

    [JsonPropertyName("meta")]
    public required Meta Meta { get; init; }

    [JsonPropertyName("included")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public PcoData[] Included { get; init; } = [];
}
