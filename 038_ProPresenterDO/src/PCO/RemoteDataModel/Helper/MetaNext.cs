/*
 * Holds the offset for the next page; the offset is read through MayBeNullValueConverter for int.
 */
using System.Text.Json.Serialization;
using Pro.Common.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Helper;

public class MetaNext
{
    [JsonConverter(typeof(MayBeNullValueConverter<int>))]
    [JsonPropertyName("offset")]
    public int Offset { get; init; }
}
