/*
 * Pairs a glyph index with the name of the font to take it from.
 */
namespace Pro.Text;

public readonly record struct GlyphOverride(int GlyphIndex, string FontName);
