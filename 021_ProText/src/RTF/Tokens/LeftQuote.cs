using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Marker token for a left quote keyword. It carries no value.
  /// </summary>
  public class LeftQuote : TokenBase
  {
    internal const String MatchPattern = @"lquote";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LeftQuote; }
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // The pattern has no groups, so it serves as the raw text.
      return MatchPattern;
    }
  }
}
