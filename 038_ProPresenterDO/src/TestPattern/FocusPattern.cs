namespace ProPresenter.DO.TestPattern
{

    /// <summary>
    /// A Test Pattern represented by White Lines
    /// </summary>
    public class FocusPattern : PatternBase
    {
        public override TestPatternType TestPatternType => TestPatternType.Focus;

        /// <summary>
        /// No settings to copy; a new instance is a full clone.
        /// </summary>
        public override PatternBase Clone()
        {
            var clone = new FocusPattern();
            return clone;
        }
    }

}
