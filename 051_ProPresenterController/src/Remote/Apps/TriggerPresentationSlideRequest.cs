using Newtonsoft.Json;

namespace ProPresenter.Controller.Remote.Apps;

public class TriggerPresentationSlideRequest
{
    [JsonProperty(PropertyName = "slideIndex")]
    public int SlideIndex { get; set; }

    /// <summary>
    /// Compared against paths that use forward slashes, as produced by PresentationPathProvider.
    /// </summary>
    [JsonProperty(PropertyName = "presentationPath")]
    public string Path { get; set; } = string.Empty;
}
