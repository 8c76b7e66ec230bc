/*
 * Combinable one-bit flags; for example, Kerning plus NoLigatures gives 9.
 */
namespace Pro.Text;

[Flags]
enum TextFeature
{
	None = 0x0,
	Kerning = 1 << 0,
	SmallCaps = 1 << 1,
	TabularNumbers = 1 << 2,
	NoLigatures = 1 << 3,
}
