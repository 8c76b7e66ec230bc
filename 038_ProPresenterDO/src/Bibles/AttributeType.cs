/*
 * Names three text attributes a Bible passage can carry.
 */
namespace ProPresenter.DO.Bibles
{
	public enum AttributeType
	{
		WordsOfJesus,
		SmallCaps,
		Superscript,
	}
}
