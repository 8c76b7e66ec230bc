using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a list override count.
  /// </summary>
  public class ListOverrideCount : TokenBase
  {
    /// <summary>
    /// The group matches exactly one digit, so the parsed count is always between 0 and 9.
    /// </summary>
    internal const String MatchPattern = @"listoverridecount([0-9])";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListOverrideCount; }
    }

    public Int32 Count { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // With a single digit, the parse cannot overflow.
      this.Count = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Writes the count as set. Setting it to 10 or more writes extra digits.
      return String.Format("listoverridecount{0}", this.Count);
    }
  }
}
