/*
 * Checks each classification helper on RenderingMode against every enum value, so a mode the
 * helper wrongly counts or misses changes the list and fails the test.
 */
namespace ProPresenter.Rendering.Tests;

public class RenderingModeExtensionsTests
{
    /// <summary>
    /// Enum.GetValues returns the values sorted by their underlying number, so the expected arrays
    /// list modes in that order.
    /// </summary>
    private static RenderingMode[] ModesWhere(Func<RenderingMode, bool> rule) =>
        Enum.GetValues<RenderingMode>().Where(rule).ToArray();

    [Fact]
    public void OutputModesAreTheOutputLayersOnly()
    {
        Assert.Equal(
            [RenderingMode.Output, RenderingMode.OutputUnder, RenderingMode.OutputContentMask, RenderingMode.OutputStageFlash,
             RenderingMode.OutputOver, RenderingMode.OutputSegment, RenderingMode.OutputTextLayer],
            ModesWhere(RenderingModeExtensions.IsOutputMode));
    }

    [Fact]
    public void OnlyTheTextLayerIsTextOnlyAndOnlyTheEditorIsEditor()
    {
        Assert.Equal([RenderingMode.OutputTextLayer], ModesWhere(RenderingModeExtensions.IsTextOnlyMode));
        Assert.Equal([RenderingMode.Editor], ModesWhere(RenderingModeExtensions.IsEditor));
    }
}
