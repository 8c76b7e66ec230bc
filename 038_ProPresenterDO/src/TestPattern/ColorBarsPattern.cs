namespace ProPresenter.DO.TestPattern
{
    /// <summary>
    /// A Test Pattern represented by Color Bars
    /// </summary>
    public class ColorBarsPattern : PatternBase
    {
        public override TestPatternType TestPatternType => TestPatternType.ColorBars;

        /// <summary>
        /// Has no settings, so a clone is just a fresh instance.
        /// </summary>
        public override PatternBase Clone()
        {
            var clone = new ColorBarsPattern();
            return clone;
        }
    }
}
