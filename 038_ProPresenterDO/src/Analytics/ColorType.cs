/*
 * Classifies a color for analytics as Clear or any Other.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ColorType
	{
		Clear,
		Other,
	}
}
