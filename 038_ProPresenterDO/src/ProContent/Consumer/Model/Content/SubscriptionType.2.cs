/*
 * Maps subscription types to and from JSON strings through the custom string enum converter.
 */
using Pro.Common.Serialization.Enum;

using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content;

/// <summary>
/// Represents a subscription type
/// </summary>
[JsonConverter(typeof(CustomStringEnumConverter<SubscriptionType>))]
public enum SubscriptionType
{
    [JsonStringEnumValue("Free")] Free,
    /// <summary>
    /// Premium alone carries the default-value attribute.
    /// </summary>
    [JsonStringEnumValue("Premium"), JsonStringEnumDefaultValue] Premium
}
