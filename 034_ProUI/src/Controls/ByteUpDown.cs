/*
 * Supplies the byte-specific parsing and stepping that the generic NumericField base needs, and
 * sets the default increment for this control to 1.
 */
using System.Globalization;
using System.Windows;
using Pro.UI.Controls.Primitives;

namespace Pro.UI.Controls
{
    /// <summary>
    /// A numeric input field built for editing the <see cref="byte"/> data type.
    /// </summary>
    public class ByteUpDown : NumericField<byte>
    {
        static ByteUpDown()
        {
            IncrementProperty.OverrideMetadata(typeof(ByteUpDown), new PropertyMetadata((byte)1));
        }

        protected override bool TryParseNumber(string text, CultureInfo culture, out byte result)
        {
            return byte.TryParse(text, NumberStyles.Any, culture, out result);
        }

        protected override byte Step(byte value, byte amount, bool increase)
        {
            // Adding or subtracting promotes both bytes to int, so 250 + 10 gives 260 and 3 - 5
            // gives -2 instead of wrapping. The checks below clamp these to 255 and 0.
            int preResult = increase ? value + amount : value - amount;
            
            if (preResult > byte.MaxValue)
            {
                return byte.MaxValue;
            }
            else if (preResult < byte.MinValue)
            {
                return byte.MinValue;
            }

            return (byte)preResult;
        }
    }
}
