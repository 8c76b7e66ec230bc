/*
 * Audience or Stage screen kind; Audience is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ProScreenType
	{
		Audience,
		Stage,
	}
}
