/*
 * Contract that encodes one slide cue as a string at a given slide quality.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

public interface ISlidePreviewEncoder
{
    string Encode(SlideCue slide, int slideQuality);
}
