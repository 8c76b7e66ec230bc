namespace ProPresenter.Rendering;

/// <summary>
/// What a render is for. The Output* members are the layers an output draws (see
/// <see cref="RenderingModeExtensions.IsOutputMode"/>); OutputPreview and OutputComposite draw every
/// part of an element for an output in one pass, ShadowContents draws the contents of a drop shadow.
/// </summary>
public enum RenderingMode
{
    Preview,
    Editor,
    ShadowContents,
    Output,
    OutputUnder,
    OutputContentMask,
    OutputStageFlash,
    OutputOver,
    OutputSegment,
    OutputTextLayer,
    OutputPreview,
    OutputComposite,
}
