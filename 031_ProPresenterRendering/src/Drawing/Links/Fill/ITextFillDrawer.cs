/*
 * Contract for drawing one kind of special text fill onto a drawing context.
 */
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Text;

namespace ProPresenter.Rendering.Drawing.Links.Fill
{
	internal interface ITextFillDrawer
	{
		void Draw(ArrangedText arrangedText, DrawingContext dc, RenderingMode renderMode, TextDocument data, Rect<double> elementBounds);
	}
}
