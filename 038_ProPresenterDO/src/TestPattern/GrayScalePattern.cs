namespace ProPresenter.DO.TestPattern
{

    /// <summary>
    /// A Test Pattern represented by GrayScale Pattern
    /// </summary>
    public class GrayScalePattern : PatternBase
    {
        public override TestPatternType TestPatternType => TestPatternType.GrayScale;

        /// <summary>
        /// No settings to copy; a new instance is a full clone.
        /// </summary>
        public override PatternBase Clone()
        {
            var clone = new GrayScalePattern();
            return clone;
        }
    }

}
