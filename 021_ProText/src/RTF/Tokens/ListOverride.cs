using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Marker token for the list override keyword. It carries no value.
  /// </summary>
  public class ListOverride : TokenBase
  {
    internal const String MatchPattern = @"listoverride";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListOverride; }
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // The pattern has no groups, so it doubles as the raw text.
      return MatchPattern;
    }
  }
}
