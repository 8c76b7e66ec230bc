/*
 * Paragraph categories for print output, ranging from headings and slide text to notes and the
 * date.
 */
namespace ProPresenter.DO.Print
{
	public enum ParagraphType
	{
		Heading,
		Label,
		SlideText,
		MetaData,
		Notes,
		SlideNotes,
		Date
	}
}
