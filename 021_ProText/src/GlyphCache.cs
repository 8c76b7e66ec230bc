/*
 * Caches glyphs by index for one optical size at a time, loading each missing glyph from the font
 * through the base cache, with every Get serialized by a single lock.
 */
using System.Threading;
using Pro.Common.Cache;

namespace Pro.Text
{
    /// <summary>
    /// Represents a glyph cache
    /// </summary>
    internal class GlyphCache : Cache<uint, Glyph>
    {
        private readonly Lock _gate = new();

        public GlyphCache(Font font)
        {
            _font = font;
        }

        public Glyph Get(uint glyphIndex, double opticalSize)
        {
            using var scope = _gate.EnterScope();
            // A different optical size empties the cache, because the cached glyphs were built at
            // the old size.
            if (_opticalSize != opticalSize)
            {
                Clear();
                _opticalSize = opticalSize;
            }
            return base.Get(glyphIndex);
        }
        protected override Glyph GenerateValue(uint target)
        {
            using var glyphInfo = _font.LoadGlyphFromIndex(target, _opticalSize);
            return new Glyph(glyphInfo);
        }

        private Font _font;
        private double _opticalSize = 0d;
    }
}
