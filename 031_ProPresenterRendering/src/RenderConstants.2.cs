/*
 * Supplies white as the mask colour and one frozen brush of it, both built once in the static
 * constructor.
 */
using System.Windows.Media;

namespace ProPresenter.Rendering;

internal static class RenderConstants
{
	static RenderConstants()
	{
		MaskColor = Colors.White;
		MaskBrush = new SolidColorBrush(MaskColor);
		MaskBrush.Freeze();
	}

	public static SolidColorBrush MaskBrush
	{
		get;
	}

	public static Color MaskColor
	{
		get;
	}
}
