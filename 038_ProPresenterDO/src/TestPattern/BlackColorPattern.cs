using Pro.Common.Mathematics;
using System;

namespace ProPresenter.DO.TestPattern
{
    /// <summary>
    /// A Test Pattern represented by all Black Color
    /// </summary>
    public class BlackColorPattern : PatternBase
    {
        public override TestPatternType TestPatternType => TestPatternType.BlackColor;

        private double _blackLevel;

        // default to 0 if none provided

        /// <summary>
        /// Value for the fill of the Black Color pattern
        /// </summary>
        public double BlackLevel
        {
            get => _blackLevel;
            set
            {
                // Values outside 0 to 1 inclusive throw, so both 0 and 1 are accepted; the stored
                // level never leaves that range.
                if (!MathHelper.IsInRangeInclusive(value, 0, 1))
                    throw new ArgumentOutOfRangeException("Input value is out of range");

                SetValue(nameof(BlackLevel), ref _blackLevel, value);
            }
        }

        public BlackColorPattern() { }

        public BlackColorPattern(double blackLevel)
        {
            // Goes through the property so the range check also applies to constructor input.
            BlackLevel = blackLevel;
        }

        public override PatternBase Clone()
        {
            // Copies the field directly; it is already known to be in range.
            var clone = new BlackColorPattern(_blackLevel);
            return clone;
        }
    }
}
