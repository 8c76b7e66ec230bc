using ProPresenter.DO.Cues;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// One Pro Content download group's hand-off to the slide drag-drop pipeline. <see cref="Items"/>
/// are every cue produced (one per asset, in selection order). <see cref="Failed"/> lists assets
/// whose <c>FileDownload</c> failed: their cue is in <see cref="Items"/> but WITHOUT the local
/// <c>FillMedia</c>, so a caller placing this synchronously must keep the source's previous
/// content and surface the failure rather than importing the cue as-is.
/// </summary>
public sealed record ProContentPlacement(
    IReadOnlyList<MediaCue> Items,
    IReadOnlyList<string> Failed);
