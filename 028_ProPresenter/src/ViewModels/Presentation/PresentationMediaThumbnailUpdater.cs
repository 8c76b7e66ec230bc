/*
 * Looks through the presentation's media for file-based items under the media assets path whose
 * file name equals the given name, and asks each matching visual media to update its source.
 */
namespace ProPresenter.ViewModels.Presentation;

using System.IO;
using System.Linq;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using Pro.Common.Nullability;

/// <summary>
/// Responsible for updating media thumbnails for a <see cref="CustomPresentation"/>
/// </summary>
public class PresentationMediaThumbnailUpdater : IPresentationMediaThumbnailUpdater
{
    private readonly IPresentation _presentation;

    /// <summary>
    /// Initializes an instance of <see cref="PresentationMediaThumbnailUpdater"/>
    /// </summary>
    /// <param name="presentation"></param>
    public PresentationMediaThumbnailUpdater(IPresentation presentation)
    {
        _presentation = presentation;
    }

    /// <inheritdoc />
    public void UpdateThumbnail(string mediaFile)
    {
        // A null or empty name, or a missing presentation, does nothing.
        if (mediaFile.NullableIsNullOrEmpty() || _presentation is null) return;

        var mediaFiles = PresentationHelper.FindMedia(_presentation).OfType<FileMediaBase>();
        foreach (var file in mediaFiles)
        {
            // Alternate separators are turned into the platform's own, so the path check and the
            // file-name split work on URLs with mixed separators. A null Url gives null, and that
            // file is skipped.
            var fileName = file.Url?.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            // The name must equal the path's last segment exactly, with case counted. Paths
            // outside the media assets path are skipped.
            if (fileName?.Contains(ProPresenter.DO.CommonPaths.MediaAssets) != true || mediaFile != Path.GetFileName(fileName)) continue;
            if (file is VisualMedia visual)
            {
                // Only visual media are refreshed; other matching file media are left unchanged.
                visual.UpdateSource(true, file.SourceFile, true);
            }
        }
    }
}
