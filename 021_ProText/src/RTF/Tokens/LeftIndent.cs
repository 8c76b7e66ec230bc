using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a left indent. The written value is divided by 20.
  /// </summary>
  public class LeftIndent : TokenBase
  {
    internal const String MatchPattern = @"li(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LeftIndent; }
    }

    /// <summary>
    /// The indentation.
    /// </summary>
    public Double Indentation { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">The value of the values property.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // "li-360" gives -18. Negative indents are allowed by the pattern.
      this.Indentation = Double.Parse(value) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero after scaling, so 18.03 writes "li360".
      return String.Format("li{0}", (Int32)(this.Indentation * 20.0));
    }
  }
}
