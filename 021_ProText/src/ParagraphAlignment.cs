/*
 * Four horizontal alignments a paragraph can take, including full justification.
 */
namespace Pro.Text;

public enum ParagraphAlignment
{
	Left,
	Center,
	Right,
	Justified
}
