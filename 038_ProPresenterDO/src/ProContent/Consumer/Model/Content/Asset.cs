/*
 * Describes the JSON shape of a catalog item: System.Text.Json reads the "type" field to pick
 * Video, Image, Sticker or Pack. An unknown type value gives a plain Asset instead of failing.
 */
using System;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    /// <summary>
    /// An item of a collection as the ProContent service sends it; the "type" field names its kind.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "type", IgnoreUnrecognizedTypeDiscriminators = true)]
    [JsonDerivedType(typeof(Video), Video.TYPE_DISCRIMINATOR)]
    [JsonDerivedType(typeof(Image), Image.TYPE_DISCRIMINATOR)]
    [JsonDerivedType(typeof(Sticker), Sticker.TYPE_DISCRIMINATOR)]
    [JsonDerivedType(typeof(Pack), Pack.TYPE_DISCRIMINATOR)]
    public class Asset
    {
        /// <summary>
        /// A missing id or display name stays empty rather than null, and missing URLs are null.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        [JsonPropertyName("display_name")]
        public string DisplayName { get; init; } = string.Empty;

        [JsonPropertyName("thumbnail_url")]
        public Uri? ThumbnailUrl { get; init; }

        [JsonPropertyName("preview_url")]
        public Uri? PreviewUrl { get; init; }

        /// <summary>
        /// A missing flag reads as false.
        /// </summary>
        [JsonPropertyName("is_navigatable")]
        public bool IsNavigatable { get; init; }

        [JsonPropertyName("subscription_type")]
        public SubscriptionType SubscriptionType { get; init; }
    }
}
