/*
 * Inherits the base Draw unchanged and selects the black-and-coloured stripe brush through
 * EditorResolvedContent.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing.Links
{
	internal class PlaybackMarkerColorDrawer : LinkFillDrawerBase
	{
		protected override bool EditorResolvedContent => false;
	}
}
