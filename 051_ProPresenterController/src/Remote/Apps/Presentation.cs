/*
 * JSON description of a presentation sent to remote clients. As PresentationEncoder fills it,
 * CurrentLocation repeats Path. SlideGroups is empty when the presentation is unavailable and null
 * when no arrangement applies.
 */
using Newtonsoft.Json;

namespace ProPresenter.Controller.Remote.Apps;

public class Presentation
{
    [JsonProperty(PropertyName = "presentationName")]
    public string Name { get; set; } = null!;

    [JsonProperty(PropertyName = "presentationPath")]
    public string Path { get; set; } = null!;

    [JsonProperty(PropertyName = "presentationCurrentLocation")]
    public string CurrentLocation { get; set; } = null!;

    [JsonProperty(PropertyName = "presentationHasTimeline")]
    public bool HasTimeline { get; set; }

    [JsonProperty(PropertyName = "presentationSlideGroups")]
    public SlideGroup[]? SlideGroups { get; set; }

    [JsonProperty(PropertyName = "presentationDestination")]
    public Destination Destination { get; set; }
}
