/*
 * Test pattern that fills the screen with one chosen Color. Changes made through SelectedColor
 * raise property-change notifications through SetValue.
 */
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.TestPattern
{
    /// <summary>
    /// A Test Pattern represented by the color the user selects
    /// </summary>
    public class CustomColorPattern : PatternBase
    {

        public override TestPatternType TestPatternType => TestPatternType.CustomColor;

        Color _selectedColor;

        public Color SelectedColor
        {
            get => _selectedColor;
            set => SetValue(nameof(SelectedColor), ref _selectedColor, value);
        }

        public CustomColorPattern() { }

        public CustomColorPattern(Color color)
        {
            // Sets the field directly and skips SetValue, so construction raises no notification.
            // Color is a struct, so the pattern keeps its own copy.
            _selectedColor = color;
        }

        public override PatternBase Clone()
        {
            var clone = new CustomColorPattern(_selectedColor);
            return clone;
        }
    }
}
