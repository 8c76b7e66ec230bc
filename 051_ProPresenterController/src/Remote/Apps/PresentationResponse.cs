/*
 * JSON envelope built by PresentationEncoder. It pairs the caller's action name with the
 * presentation path and the encoded presentation.
 */
using Newtonsoft.Json;

namespace ProPresenter.Controller.Remote.Apps;

public class PresentationResponse
{
    [JsonProperty(PropertyName = "action")]
    public string Action { get; set; } = null!;

    [JsonProperty(PropertyName = "presentationPath")]
    public string Path { get; set; } = null!;

    [JsonProperty(PropertyName = "presentation")]
    public Presentation Presentation { get; set; } = null!;
}
