/*
 * Maps ProContent asset kinds to JSON strings through a custom string enum converter; each
 * member's string matches its own name.
 */
using Pro.Common.Serialization.Enum;

using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Download;

/// <summary>
/// Represents an asset Type
/// </summary>
[JsonConverter(typeof(CustomStringEnumConverter<AssetType>))]
public enum AssetType
{
    /// <summary>
    /// No member here carries a default-value attribute.
    /// </summary>
    [JsonStringEnumValue("Loop")]
    Loop,
    [JsonStringEnumValue("Countdown")]
    Countdown,
    [JsonStringEnumValue("Image")]
    Image,
    [JsonStringEnumValue("MotionTitle")]
    MotionTitle,
    [JsonStringEnumValue("Pack")]
    Pack,
    [JsonStringEnumValue("Theme")]
    Theme,
    [JsonStringEnumValue("Sticker")]
    Sticker,
}
