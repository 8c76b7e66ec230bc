/*
 * Four directions for analytics; Left is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum Direction
	{
		Left,
		Right,
		Up,
		Down
	}
}
