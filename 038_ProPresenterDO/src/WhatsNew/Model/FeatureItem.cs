/*
 * Describes one JSON feature entry, exposed through IFeatureItem, with an image, title,
 * description and optional link.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.WhatsNew.Model
{
  public record FeatureItem : IFeatureItem
  {
    [JsonPropertyName("imageName")]
    public string ImageName { get; set; } = string.Empty;
    /// <summary>
    /// Title is filled from "titleKey" and Description from "descriptionKey".
    /// </summary>
    [JsonPropertyName("titleKey")]
    public string Title { get; set; } = string.Empty;
    [JsonPropertyName("descriptionKey")]
    public string Description { get; set; } = string.Empty;
    /// <summary>
    /// Stays null when "link" is absent.
    /// </summary>
    [JsonPropertyName("link")]
    public FeatureLink? FeatureLink { get; set; }
  }
}
