using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for the "cocoartf" keyword and its number.
  /// </summary>
  public class MacRTF : TokenBase
  {
    internal const String MatchPattern = @"cocoartf([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.MacRTF; }
    }

    /// <summary>
    /// The RTF index.
    /// </summary>
    public Int32 Index { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Digits only, so the number is never negative. Values beyond Int32 range throw.
      this.Index = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Written back as the same decimal, e.g. "cocoartf100".
      return String.Format("cocoartf{0}", this.Index.ToString());
    }
  }
}
