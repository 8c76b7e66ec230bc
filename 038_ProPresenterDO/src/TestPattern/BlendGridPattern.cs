namespace ProPresenter.DO.TestPattern
{

    /// <summary>
    /// A Test Pattern represented by Alignment Grid
    /// </summary>
    public class BlendGridPattern : PatternBase
    {

        public override TestPatternType TestPatternType => TestPatternType.BlendGrid;

        /// <summary>
        /// Should the Center Circle be shown
        /// </summary>
        private bool _centerCircleOn;
        /// <summary>
        /// Should the Center Lines be shown
        /// </summary>
        private bool _centerLinesOn;
        /// <summary>
        /// Should the Grid be shown
        /// </summary>
        private bool _gridOn;
        /// <summary>
        /// Unit of measure for grid (eg. 75px)
        /// </summary>
        private double _gridSize;
        /// <summary>
        /// Should the colors be inverted (positive?)
        /// </summary>
        private bool _invertColors;

        /// <summary>
        /// Should the Center Circle be shown
        /// </summary>
        public bool CenterCircleOn
        {
            get { return _centerCircleOn; }
            set { SetValue(nameof(CenterCircleOn), ref _centerCircleOn, value); }
        }

        /// <summary>
        /// Should the Center Lines be shown
        /// </summary>
        public bool CenterLinesOn
        {
            get { return _centerLinesOn; }
            set { SetValue(nameof(CenterLinesOn), ref _centerLinesOn, value); }
        }

        /// <summary>
        /// Should the Grid be shown
        /// </summary>
        public bool GridOn
        {
            get { return _gridOn; }
            set { SetValue(nameof(GridOn), ref _gridOn, value); }
        }

        /// <summary>
        /// Unit of measure for grid (eg. 75px)
        /// </summary>
        public double GridSize
        {
            get { return _gridSize; }
            set { SetValue(nameof(GridSize), ref _gridSize, value); }
        }

        /// <summary>
        /// Should the colors be inverted (positive?)
        /// </summary>
        public bool InvertColors
        {
            get { return _invertColors; }
            set { SetValue(nameof(InvertColors), ref _invertColors, value); }
        }

        public BlendGridPattern() { }

        /// <summary>
        /// Each value is assigned through its property, so every SetValue call runs during
        /// construction, unlike CustomColorPattern which writes its field.
        /// </summary>
        public BlendGridPattern(bool centerCircleOn, bool centerLinesOn, bool gridOn, double gridSize, bool invertColors)
        {
            this.CenterCircleOn = centerCircleOn;
            this.CenterLinesOn = centerLinesOn;
            this.GridOn = gridOn;
            // No range check here, so zero or negative grid sizes are stored as given.
            this.GridSize = gridSize;
            this.InvertColors = invertColors;
        }

        public override PatternBase Clone()
        {
            // Copies all five settings; a new setting must be added both here and to the
            // constructor or clones will drop it.
            var clone = new BlendGridPattern(_centerCircleOn, _centerLinesOn, _gridOn, _gridSize, _invertColors);
            return clone;
        }

    }

}
