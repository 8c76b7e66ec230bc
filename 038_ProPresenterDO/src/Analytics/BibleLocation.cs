/*
 * Where a Bible action came from; Unknown is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum BibleLocation
	{
		Unknown,
		Presentation,
		BibleModule,
	}
}
