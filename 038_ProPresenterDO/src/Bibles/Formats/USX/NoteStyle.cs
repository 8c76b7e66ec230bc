/*
 * Maps the USX note codes f, fe, ef, x and ex to names. Unknown has no code and is value 0.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Bibles.Formats.USX
{
	public enum NoteStyle
	{
		Unknown,

		[Description("f")]
		Footnote,

		[Description("fe")]
		Endnote,

		[Description("ef")]
		StudyNote,

		[Description("x")]
		CrossReference,

		[Description("ex")]
		StudyCrossReference,
	}
}
