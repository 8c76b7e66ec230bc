/*
 * JSON form of one arrangement group: its label text and encoded color, which are empty strings
 * when it has no label, plus its slides in group order.
 */
using Newtonsoft.Json;

namespace ProPresenter.Controller.Remote.Apps;

public class SlideGroup
{
    [JsonProperty(PropertyName = "groupName")]
    public string Name { get; set; } = null!;

    [JsonProperty(PropertyName = "groupColor")]
    public string Color { get; set; } = null!;

    [JsonProperty(PropertyName = "groupSlides")]
    public Slide[] Slides { get; set; } = null!;
}
