/*
 * Holds one color as red, green, blue and alpha doubles, mapped to lowercase JSON keys.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.WhatsNew.Model
{
  internal record AccentColor(double Red, double Green, double Blue, double Alpha)
  {
    /// <summary>
    /// Each positional parameter is redeclared as an init property so the JSON name attribute
    /// applies.
    /// </summary>
    [JsonPropertyName("red")]
    public double Red { get; init; } = Red;
    [JsonPropertyName("green")]
    public double Green { get; init; } = Green;
    [JsonPropertyName("blue")]
    public double Blue { get; init; } = Blue;
    [JsonPropertyName("alpha")]
    public double Alpha { get; init; } = Alpha;
  }
}
