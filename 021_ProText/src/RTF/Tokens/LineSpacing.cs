using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for line spacing. The written value is divided by 20.
  /// </summary>
  public class LineSpacing : TokenBase
  {
    internal const String MatchPattern = @"sl(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LineSpacing; }
    }

    /// <summary>
    /// The spacing.
    /// </summary>
    public Double Spacing { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // "sl-240" gives -12. The pattern allows negative values.
      this.Spacing = Double.Parse(value) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero after scaling, so 12 writes "sl240".
      return String.Format("sl{0}", (Int32)(this.Spacing * 20.0));
    }
  }
}
