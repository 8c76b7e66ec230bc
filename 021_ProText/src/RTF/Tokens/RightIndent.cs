using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a right indent. The written value is divided by 20.
  /// </summary>
  public class RightIndent : TokenBase
  {
    internal const String MatchPattern = @"ri(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.RightIndent; }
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
    /// <param name="additionalValues">The value of the additionalValues property.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // "ri-180" gives -9. The pattern allows negative values.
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
      // Truncates toward zero after scaling, so 9 writes "ri180".
      return String.Format("ri{0}", (Int32)(this.Indentation * 20.0));
    }
  }
}
