using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

/// <summary>
/// Provides the path of <see cref="IDocumentCue"/>.
/// </summary>
public interface IPresentationPathProvider
{
    /// <summary>
    /// Keeps path lookup separate from encoding so encoders can share it.
    /// </summary>
    string GetPath(IDocumentCue documentCue);
}
