/*
 * Access levels for a text stream, with None as the zero default.
 */
namespace ProPresenter.BO.Tools.TextStream
{
	public enum RVTextStreamAccessMode
	{
		None = 0,
		Observer,
		Controller,
	}
}
