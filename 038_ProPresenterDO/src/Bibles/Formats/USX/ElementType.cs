/*
 * Lists the kinds of USX node. Text is first, with value 0, and the enum is internal to its
 * assembly.
 */
namespace ProPresenter.DO.Bibles.Formats.USX
{
	internal enum ElementType
	{
		Text,
		USX,
		Book,
		Chapter,
		Verse,
		Paragraph,
		Table,
		Row,
		Cell,
		Character,
		Milestone,
		Note,
		Sidebar,
		Peripheral,
		Figure,
		OptionalBreak,
		Reference,
	}
}
