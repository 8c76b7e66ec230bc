/*
 * Arranges each child at its desired size, moved by half the leftover space on each axis so that
 * it sits centred in the final size.
 */
using System.Windows;
using Pro.Common.Mathematics;
using Rect = Pro.Common.Mathematics.Rect<double>;

namespace ProPresenter.UI.Controls {
	/// <summary>
	/// Subclass of PreviewContainer that centers each child within the available size
	/// </summary>
	public class CenteredContentPreviewContainer : Thumbnails.PreviewContainer {
		protected override void OnArrangeChild(UIElement element, System.Windows.Size finalSize) {
			(Vector2<double> remainder, Vector2<double> size) = ((Vector2<double>)finalSize - (Vector2<double>)element.DesiredSize, (Vector2<double>)element.DesiredSize);
			// For example, a final size of 200×100 and a desired size of 120×60 give a remainder
			// of 80×40 and an origin of 40×20.
			var src                                            = remainder / 2.0;
			element.Arrange((System.Windows.Rect)new Rect(src, size));
		}
	}
}
