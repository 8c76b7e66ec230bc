using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

/// <summary>
/// Encodes <see cref="IDocumentCue"/> into a <see cref="PresentationResponse"/>
/// </summary>
public interface IPresentationEncoder
{
    PresentationResponse Encode(IDocumentCue documentCue, string action, int slideQuality);
    /// <summary>
    /// Overload that takes the path explicitly; the other leaves the path to the encoder.
    /// </summary>
    PresentationResponse Encode(IDocumentCue documentCue, string path, string action, int slideQuality);
}
