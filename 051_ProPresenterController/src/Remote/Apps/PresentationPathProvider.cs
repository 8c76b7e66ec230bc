/*
 * Returns the presentation's source file path with the platform separator replaced by the
 * alternate one. For example, on Windows backslashes become forward slashes. Any missing link in
 * the chain gives an empty string.
 */
using System.IO;

using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

internal class PresentationPathProvider : IPresentationPathProvider
{
    public string GetPath(IDocumentCue documentCue) =>
        (documentCue?.DocumentAction?.Presentation?.SourceFile is { } sourceFile ? (string)sourceFile : string.Empty).Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
}
