/*
 * A link fill drawer that only reports false for editor-resolved content.
 */
using Pro.Common.Extensions;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing.Links;

internal class ChordChartDrawer : LinkFillDrawerBase
{
    protected override bool EditorResolvedContent => false;
}
