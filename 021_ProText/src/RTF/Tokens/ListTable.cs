using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Marker token for the list table keyword. It carries no value.
  /// </summary>
  public class ListTable : TokenBase
  {
    internal const String MatchPattern = @"listtable";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListTable; }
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
