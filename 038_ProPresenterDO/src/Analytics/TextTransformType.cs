/*
 * Text transform applied, from None to one character per line.
 */
namespace ProPresenter.DO.Analytics
{
	public enum TextTransformType
	{
		None,
		RemoveLineReturns,
		ReplaceLineReturns,
		OneWordPerLine,
		OneCharacterPerLine
	}
}
