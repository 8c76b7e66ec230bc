namespace ProPresenter.Rendering;

public static class RenderingModeExtensions
{
    /// <summary>
    /// Indicates whether the current <see cref="RenderingMode"/> represents one of the available OutputXXX modes.
    /// </summary>
    /// <param name="mode">The renderer's current mode.</param>
    /// <returns>True if the renderer is currently rendering for a given output mode (background, under, text, stage, over, etc.).</returns>
    public static bool IsOutputMode(this RenderingMode mode) =>
        mode == RenderingMode.Output
        || mode == RenderingMode.OutputUnder
        || mode == RenderingMode.OutputContentMask
        || mode == RenderingMode.OutputStageFlash
        || mode == RenderingMode.OutputOver
        || mode == RenderingMode.OutputSegment
        || mode == RenderingMode.OutputTextLayer;

    /// <summary>
    /// Indicates whether the current mode is specifically for text overlays.
    /// 
    /// Useful when the visibility of non-text related items, such as video overlays, contain part of their visuals in
    /// text overlay scenarios, such as video mask overlays, or show a placeholder on top of the slide content when
    /// rendering in the layer panel or stage.
    /// </summary>
    /// <param name="mode">The renderer's current mode.</param>
    /// <returns>True if the renderer is currently rendering in Text Only mode.</returns>
    public static bool IsTextOnlyMode(this RenderingMode mode) =>
        mode == RenderingMode.OutputTextLayer;

    /// <summary>
    /// Indicates whether the current mode is for editing.
    /// 
    /// Textbox rendering can differ in editor mode, as indicated by this method.
    /// </summary>
    /// <remarks>This method determines if the current context is set for editing by checking if the mode is
    /// <see cref="RenderingMode.Editor"/>.</remarks>
    /// <param name="mode">The renderer's current mode.</param>
    /// <returns>True if the renderer is currently rendering in Editor mode.</returns>
    public static bool IsEditor(this RenderingMode mode) =>
        mode == RenderingMode.Editor;
}
