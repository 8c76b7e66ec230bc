/*
 * Adapts the generic numeric field to float: the increment defaults to 1, parsing accepts any
 * number style but rejects infinite or NaN results, and a step adds or subtracts the amount.
 */
using System.Globalization;
using System.Windows;
using Pro.UI.Controls.Primitives;

namespace Pro.UI.Controls;

public class FloatUpDown: NumericField<float>
{
    static FloatUpDown() =>
        IncrementProperty.OverrideMetadata(typeof(FloatUpDown), new PropertyMetadata(1f));

    protected override bool TryParseNumber(string text, CultureInfo culture, out float result) =>
        float.TryParse(text, NumberStyles.Any, culture, out result) && float.IsFinite(result);

    protected override float Step(float value, float amount, bool increase) =>
        increase ? value + amount : value - amount;
}
