/*
 * Line delimiter kind: line break, paragraph break, or Unknown by default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum LineDelimiter
	{
		Unknown,
		LineBreak,
		ParagraphBreak
	}
}
