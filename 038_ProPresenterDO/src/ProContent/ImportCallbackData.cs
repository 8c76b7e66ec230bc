namespace ProPresenter.DO.ProContent;

/// <summary>
/// Represents the data passed to the callback when a media file is imported.
/// </summary>
/// <param name="MediaCue">The MediaCue associated with the import.</param>
/// <param name="ShouldDelete">Indicates whether the file should be deleted.</param>
public record ImportCallbackData(Cues.MediaCue MediaCue, bool ShouldDelete = false);
