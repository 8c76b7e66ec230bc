using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token that selects a strikethrough color by its color table index.
  /// </summary>
  public class StrikethroughColor : TokenBase
  {
    internal const String MatchPattern = @"strikec([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.StrikethroughColor; }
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
      // Digits only, so the index is never negative. Values beyond Int32 range throw.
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
      // Written back as the same decimal, e.g. "strikec4".
      return String.Format("strikec{0}", this.ColorIndex.ToString());
    }
  }
}
