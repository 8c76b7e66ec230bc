/*
 * Bible text box placement; Unknown and None are separate values.
 */
namespace ProPresenter.DO.Analytics
{
	public enum BibleTextBoxLocation
	{
		Unknown,
		None,
		TextBox,
		WithVerse,
		Primary,
		Secondary,
	}
}
