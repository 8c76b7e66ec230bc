using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Toggle token for italics. The bare keyword turns it on; the 0 suffix turns it off.
  /// </summary>
  public class Italic : TokenBase
  {
    /// <summary>
    /// The empty alternative makes the group match "" for the bare keyword.
    /// </summary>
    internal const String MatchPattern = @"i(0|)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.Italic; }
    }

    /// <summary>
    /// Indicates whether the italic token is in an active state, or whether it is being used to reset the framer.
    /// </summary>
    public Boolean IsActive { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Only "0" turns italics off; the empty capture counts as active.
      this.IsActive = value != "0";
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // The round trip is exact: "i" and "i0" come back unchanged.
      return this.IsActive ? "i" : "i0";
    }
  }
}
