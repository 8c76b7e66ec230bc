/*
 * Solid or Gradient fill kind; Solid is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum FillType
	{
		Solid,
		Gradient,
	}
}
