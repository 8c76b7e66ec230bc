using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Toggle token for strikethrough. The bare keyword turns it on; the 0 suffix turns it off.
  /// </summary>
  public class Strikethrough : TokenBase
  {
    internal const String MatchPattern = @"strike(0|)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.Strikethrough; }
    }

    /// <summary>
    /// Indicates whether the token is active.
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
      // The empty capture means active; only "0" turns strikethrough off.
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
      // The round trip is exact: "strike" and "strike0" come back unchanged.
      return this.IsActive ? "strike" : "strike0";
    }
  }
}
