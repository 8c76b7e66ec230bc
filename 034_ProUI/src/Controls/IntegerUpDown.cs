using System.Globalization;
using System.Windows;
using Pro.UI.Controls.Primitives;

namespace Pro.UI.Controls;

public class IntegerUpDown : NumericField<int>
{
    static IntegerUpDown()
    {
        IncrementProperty.OverrideMetadata(typeof(IntegerUpDown), new PropertyMetadata(1));
    }

    protected override bool TryParseNumber(string text, CultureInfo culture, out int result)
        => int.TryParse(text, NumberStyles.Any, culture, out result);

    /// <summary>
    /// Results past the int range clamp to its ends rather than wrapping.
    /// </summary>
    protected override int Step(int value, int amount, bool increase)
        => (int)Math.Clamp(increase ? (long)value + amount : (long)value - amount, int.MinValue, int.MaxValue);
}
