/*
 * Sorts rendering modes into groups. OutputTextLayer counts both as an output mode and as the only
 * text-only mode, while Editor is in no output group.
 */
namespace ProPresenter.Rendering;

public static class RenderingModeExtensions
{
	public static bool IsOutputMode(this RenderingMode mode)
	{
		return mode is RenderingMode.Output or RenderingMode.OutputUnder or RenderingMode.OutputContentMask or RenderingMode.OutputStageFlash or RenderingMode.OutputOver
			or RenderingMode.OutputSegment or RenderingMode.OutputTextLayer;
	}

	public static bool IsTextOnlyMode(this RenderingMode mode)
	{
		return mode is RenderingMode.OutputTextLayer;
	}

	public static bool IsEditor(this RenderingMode mode)
	{
		return mode is RenderingMode.Editor;
	}
}
