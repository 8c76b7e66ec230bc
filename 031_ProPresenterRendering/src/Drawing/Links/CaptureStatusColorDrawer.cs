/*
 * A link fill drawer whose editor-resolved content flag is false.
 */
namespace ProPresenter.Rendering.Drawing.Links;

internal class CaptureStatusColorDrawer : LinkFillDrawerBase
{
    protected override bool EditorResolvedContent => false;
}
