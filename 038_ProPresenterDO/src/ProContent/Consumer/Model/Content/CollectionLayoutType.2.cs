using Pro.Common.Serialization.Enum;

using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content;

/// <summary>
/// Represents different visual styles for ProContent generic view layout presentations
/// </summary>
[JsonConverter(typeof(CustomStringEnumConverter<CollectionLayoutType>))]
public enum CollectionLayoutType
{
    /// <summary>
    /// Each name must match the service's string exactly.
    /// </summary>
    [JsonStringEnumValue("CarouselLarge")]
    CarouselLarge,

    /// <summary>
    /// Unknown service values are read as CarouselSmall.
    /// </summary>
    [JsonStringEnumValue("CarouselSmall")]
    [JsonStringEnumDefaultValue] CarouselSmall,
    /// <summary>
    /// Grid layout.
    /// </summary>
    [JsonStringEnumValue("Grid")]
    Grid
}
