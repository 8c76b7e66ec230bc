using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for the paper width. The written value is divided by 20.
  /// </summary>
  public class PaperWidth : TokenBase
  {
    internal const String MatchPattern = @"paperw([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.PaperWidth; }
    }

    /// <summary>
    /// The width.
    /// </summary>
    public Double Width { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">The value of the values property.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // The pattern has no sign, so the width is never negative. "paperw12240" gives 612.
      this.Width = Double.Parse(value) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero after scaling, so 612 writes "paperw12240".
      return String.Format("paperw{0}", (Int32)(this.Width * 20.0));
    }
  }
}
