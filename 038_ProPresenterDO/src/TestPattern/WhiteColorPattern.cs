/*
 * Test pattern with a white level from 0 to 1 that starts at 1 when no level is given.
 */
using Pro.Common.Mathematics;
using System;

namespace ProPresenter.DO.TestPattern
{

    /// <summary>
    /// A Test Pattern represented by a Full White Fill Clear Screen
    /// </summary>
    public class WhiteColorPattern : PatternBase
    {
        public override TestPatternType TestPatternType => TestPatternType.WhiteColor;

        private double _whiteLevel = 1;

        public double WhiteLevel
        {
            get => _whiteLevel;
            set
            {
                // The check runs before SetValue, so an out-of-range value such as 1.5 throws
                // ArgumentOutOfRangeException and leaves the stored level unchanged. The
                // constructor also goes through this setter.
                if (!MathHelper.IsInRangeInclusive(value, 0, 1))
                    throw new ArgumentOutOfRangeException("Input value is out of range");

                SetValue(nameof(WhiteLevel), ref _whiteLevel, value);
            }
        }

        public WhiteColorPattern() { }

        public WhiteColorPattern(double whiteLevel)
        {
            WhiteLevel = whiteLevel;
        }

        public override PatternBase Clone()
        {
            var clone = new WhiteColorPattern(_whiteLevel);
            return clone;
        }
    }

}
