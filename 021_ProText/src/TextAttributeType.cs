/*
 * Names text attribute kinds, plus None and Ignore, which name no attribute.
 */
namespace Pro.Text;

public enum TextAttributeType
{
	None,
	Ignore,
	CharacterSize,
	Fill,
	Font,
	StrokeColor,
	TabStops,
	OriginalFont
}
