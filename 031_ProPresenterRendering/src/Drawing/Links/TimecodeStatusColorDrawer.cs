/*
 * Uses the base Draw with the black-backed stripe brush for unresolved content.
 */
using System.Windows.Media;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing.Links
{
	internal class TimecodeStatusColorDrawer : LinkFillDrawerBase
	{
		protected override bool EditorResolvedContent => false;
	}
}
