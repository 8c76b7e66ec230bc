namespace Pro.Text;

/// <summary>
/// A glyph to substitute for the shaped output of one character.
/// </summary>
internal readonly record struct ShapedGlyphOverride(int CodeUnitIndex, int GlyphIndex);
