/*
 * Enumerates two Bible source formats, DB3 and USX.
 */
namespace ProPresenter.DO.Bibles
{
	public enum BibleFormat
	{
		DB3,
		USX,
	}
}
