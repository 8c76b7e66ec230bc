/*
 * Holds an arrangement's name and its section sequence; the sequence is empty when absent.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;

public class ArrangementAttributes
{
    [JsonPropertyName("name")]
    public string? Name { get; init; }

    [JsonPropertyName("sequence")]
    public string[] Sequence { get; init; } = [];
}
