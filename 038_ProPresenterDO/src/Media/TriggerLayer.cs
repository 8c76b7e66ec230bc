using Pro.Localization;

namespace ProPresenter.DO.Media;

/// <summary>
/// Layer for a media trigger on the live action.
/// </summary>
public enum TriggerLayer
{
    /// <summary>
    /// The background layer of a presentation.
    /// </summary>
    [LocalizedString("MEDIA_TRIGGER_LAYER_BACKGROUND_title")]
    Background,

    /// <summary>
    /// The foreground layer of a presentation.
    /// </summary>
    [LocalizedString("MEDIA_TRIGGER_LAYER_FOREGROUND_title")]
    Foreground,

    /// <summary>
    /// A fill trigger.
    /// </summary>
    Fill,

    /// <summary>
    /// A media input.
    /// </summary>
    [LocalizedString("MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title")]
    Input,
    /// <summary>
    /// Key output only (the target layer choice offered for image, video and dynamic media).
    /// </summary>
    KeyOnly,
    /// <summary>
    /// Fill output, not keyed out.
    /// </summary>
    NotKiedOut,
    None,
    Audio,
    Logo,
    Presentation,
    Overlay,
    Primary,
}
