/*
 * Whether a selection covered an object or a range.
 */
namespace ProPresenter.DO.Analytics
{
	public enum SelectionType
	{
		Object,
		Range
	}
}
