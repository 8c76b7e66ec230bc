/*
 * Specializes the numeric field for float values, with a default increment of 1 and stepping by
 * plain addition or subtraction.
 */
using System.Globalization;
using System.Windows;
using Pro.UI.Controls.Primitives;

namespace Pro.UI.Controls;

public class FloatUpDown : NumericField<float>
{
    static FloatUpDown()
    {
        IncrementProperty.OverrideMetadata(typeof(FloatUpDown), new PropertyMetadata(1f));
    }

    protected override bool TryParseNumber(string text, CultureInfo culture, out float result)
    {
        // A parse that succeeds but yields NaN or an infinity still counts as a failure.
        return float.TryParse(text, NumberStyles.Any, culture, out result)
               && float.IsFinite(result);
    }

    protected override float Step(float value, float amount, bool increase)
    {
        return increase ? value + amount : value - amount;
    }
}
