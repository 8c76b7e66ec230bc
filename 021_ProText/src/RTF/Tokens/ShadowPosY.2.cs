using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for the vertical shadow offset. The written value is divided by 20.
  /// </summary>
  public class ShadowPosY : TokenBase
  {
    internal const String MatchPattern = @"shady(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ShadowPosY; }
    }

    /// <summary>
    /// The position.
    /// </summary>
    public Double Y { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // "shady60" gives 3. The pattern allows negative values.
      this.Y = Double.Parse(value) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero after scaling, so 3 writes "shady60".
      return String.Format("shady{0}", (Int32)(this.Y * 20.0));
    }
  }
}
