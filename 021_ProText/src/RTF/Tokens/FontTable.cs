using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Marker token for the font table keyword. It carries no value.
  /// </summary>
  public class FontTable : TokenBase
  {
    internal const String MatchPattern = @"fonttbl";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.FontTable; }
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // The pattern has no capture groups, so it doubles as the exact raw text to write.
      return MatchPattern;
    }
  }
}
