/*
 * Holds per-glyph data: index, cluster, advance and offset vectors, and a fallback flag.
 */
using Pro.Common.Mathematics;

namespace Pro.Text
{
    class CharInfo
    {
        public uint GlyphIndex { get; set; }

        public uint Cluster { get; set; }

        public Vector2<double> Advance { get; set; }

        public Vector2<double> Offset { get; set; }

        public bool DidFallback { get; set; }

        /// <summary>
        /// Multiplies each axis separately, e.g. advance (10, 4) by (0.5, 2) gives (5, 8); index
        /// and cluster stay unchanged.
        /// </summary>
        public void Scale(Vector2<double> scalar)
        {
            Advance = Advance.ComponentwiseProduct(scalar);
            Offset = Offset.ComponentwiseProduct(scalar);
        }
    }
}
