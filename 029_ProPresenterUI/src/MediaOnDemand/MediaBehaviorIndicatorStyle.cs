namespace ProPresenter.UI.MediaOnDemand;

/// <summary>
/// How a media behavior indicator is drawn: as a row mark, an audio icon, or a circle; the slide
/// circle is the circle over an arranged cue, with a dim layer and a title.
/// </summary>
public enum MediaBehaviorIndicatorStyle
{
  Row,
  AudioIcon,
  Circle,
  SlideCircle
}
