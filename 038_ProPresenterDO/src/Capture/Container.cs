/*
 * Names a recording's file container, MOV or MP4, with Unknown as value 0.
 */
namespace ProPresenter.DO.Capture
{
	public enum Container
	{
		Unknown,

		MOV,

		MP4,
	}
}
