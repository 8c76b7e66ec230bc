using System;
using System.Windows.Media;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token that selects a highlight color by its index into a color table.
  /// </summary>
  public class HighlightColor : TokenBase
  {
    internal const String MatchPattern = @"highlight([0-9]+)";

    /// <summary>
    /// The default value for highlight color. This value cannot be parsed by the token and is handled by the parser.
    /// </summary>
    public static readonly Color DefaultColor = Colors.Transparent;

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.HighlightColor; }
    }

    /// <summary>
    /// The color index.
    /// </summary>
    public Int32 ColorIndex { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // The pattern allows only digits, so the index is never negative.
      this.ColorIndex = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Writes the same decimal index back, e.g. "highlight3".
      return $"highlight{this.ColorIndex}";
    }
  }
}
