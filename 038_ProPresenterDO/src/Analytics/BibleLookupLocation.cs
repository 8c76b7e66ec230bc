/*
 * How a Bible lookup was made, by text or menu level.
 */
namespace ProPresenter.DO.Analytics
{
	public enum BibleLookupLocation
	{
		Unknown,
		TextReference,
		MenuBook,
		MenuChapter,
		MenuVerse,
		TextSearchChapter,
		TextSearchVerse,
	}
}
