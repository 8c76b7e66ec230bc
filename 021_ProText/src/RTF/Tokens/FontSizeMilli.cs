using System;
using System.Globalization;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a font size written in thousandths. The stored CharacterSize is the written number
  /// divided by 1000.
  /// </summary>
  public class FontSizeMilli : TokenBase
  {
    internal const String MatchPattern = @"fsmilli(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.FontSizeMilli; }
    }

    public Double CharacterSize { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Invariant culture keeps the parse independent of the machine's locale. For example,
      // "fsmilli12500" gives a CharacterSize of 12.5.
      this.CharacterSize = Double.Parse(value, CultureInfo.InvariantCulture) / 1000.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Multiplies back by 1000 and rounds to the nearest whole number. A size of 12.5 writes "fsmilli12500".
      return String.Format("fsmilli{0}", (Int64)Math.Round(this.CharacterSize * 1000));
    }
  }
}
