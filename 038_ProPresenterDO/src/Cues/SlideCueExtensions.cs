/*
 * Finds the media a slide cue can preview, which is the first media action whose media is visual
 * or an HLS stream. It also decides whether the cue includes background, which holds only when no
 * media action fires on the foreground layer.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Cues;

public static class SlideCueExtensions
{

    public static MediaBase? GetPreviewMedia(this SlideCue slideCue)
    {
        return slideCue.Actions.GetPreviewMedia();
    }

    public static MediaBase? GetPreviewMedia(this ActionCollection actions)
    {
        // Returns the media of the first media action that passes CanPreviewSlide, or null when no
        // action qualifies.
        return actions
            .FirstOrDefaultOf<MediaAction>(a => a.Media.CanPreviewSlide())?
            .Media;
    }

    public static bool CanPreviewSlide(this MediaBase? media)
    {
        return media is VisualMedia or HlsStreamMedia;
    }

    public static bool GetIncludeBackground(this SlideCue slideCue)
    {
        if (slideCue == null)
        {
            return false;
        }

        return !slideCue.Actions
            .OfType<MediaAction>()
            .Any(m => m.TriggerLayer == TriggerLayer.Foreground);
    }
}
