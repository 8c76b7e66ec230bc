/*
 * Which field was edited: name, overrun, type or value.
 */
namespace ProPresenter.DO.Analytics
{
	public enum EditField
	{
		Name,
		Overrun,
		Type,
		Value
	}
}
