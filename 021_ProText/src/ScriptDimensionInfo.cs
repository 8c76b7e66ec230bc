/*
 * Stores subscript and superscript offsets and size scalars, each scaled once by a fixed factor at
 * construction, and derives from them the baseline shift and the size for a given script level.
 * Negative levels use the subscript values and positive levels use the superscript values. Level
 * zero means no shift and unit size.
 */
using Pro.Common.Mathematics;

namespace Pro.Text
{
    public struct ScriptDimensionInfo
    {
        private const double SubscriptOffsetScalar = 1.0;
        private const double SubscriptScalarScalar = 0.95;
        private const double SuperscriptOffsetScalar = 0.84;
        private const double SuperscriptScalarScalar = 0.9;

        public Vector2<double> SubscriptOffset { get; }
        public Vector2<double> SubscriptScalar { get; }

        public Vector2<double> SuperscriptOffset { get; }
        public Vector2<double> SuperscriptScalar { get; }

        public ScriptDimensionInfo(double subscriptXOffset, double subscriptYOffset, double subscriptXScalar, double subscriptYScalar, double superscriptXOffset, double superscriptYOffset, double superscriptXScalar, double superscriptYScalar)
        {
            // Apply scalars
            SubscriptOffset = new Vector2<double>(subscriptXOffset, subscriptYOffset) * SubscriptOffsetScalar;
            SubscriptScalar = new Vector2<double>(subscriptXScalar, subscriptYScalar) * SubscriptScalarScalar;
            // Superscript values are reduced at construction: a y offset of 0.5 is stored as 0.42
            // and a y scalar of 0.7 as 0.63, while subscript offsets are kept as given.
            SuperscriptOffset = new Vector2<double>(superscriptXOffset, superscriptYOffset) * SuperscriptOffsetScalar;
            SuperscriptScalar = new Vector2<double>(superscriptXScalar, superscriptYScalar) * SuperscriptScalarScalar;
        }

        public Vector2<double> GetBaselineOffset(int scriptLevel)
        {
            if (scriptLevel == 0) return Vector2<double>.Zero;
            
            var baseOffset = scriptLevel < 0 ? SubscriptOffset : SuperscriptOffset;
            // Passing only the sign gives the level-one scalar s for this direction.
            var sizeScalar = GetSizeScalar(scriptLevel.Sign());
            
            var offset = baseOffset;
            // Each extra level adds the base offset scaled by s and then squares s, so level 3
            // gives base + base·s + base·s² componentwise; with an offset of 0.42 and s of 0.63,
            // level 2 gives 0.42 + 0.2646 = 0.6846.
            for (var i = 1; i < scriptLevel.Abs(); i++)
            {
                offset += baseOffset.ComponentwiseProduct(sizeScalar);
                sizeScalar = sizeScalar.ComponentwiseProduct(sizeScalar);
            }
            
            return offset;
        }
        
        public Vector2<double> GetSizeScalar(int scriptLevel)
        {
            if (scriptLevel == 0) return Vector2<double>.One;
            
            var targetScalar = scriptLevel < 0 ? SubscriptScalar : SuperscriptScalar;
            // Raises the scalar to the power of the level's magnitude: a superscript scalar of
            // 0.63 at level 2 gives about 0.397.
            return targetScalar.Pow(scriptLevel.Abs());
        }
    }
}
