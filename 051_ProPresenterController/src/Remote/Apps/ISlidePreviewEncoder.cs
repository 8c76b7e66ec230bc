using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

/// <summary>
/// Encodes <see cref="SlideCue"/> into a string.
/// </summary>
public interface ISlidePreviewEncoder
{
    /// <summary>
    /// Takes the same slideQuality argument as IPresentationEncoder.Encode.
    /// </summary>
    string Encode(SlideCue slide, int slideQuality);
}
