using System;

namespace Pro.Text.RTF.Tokens
{
  public class ListText : TokenBase
  {
    internal const String MatchPattern = @"listtext";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListText; }
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      return MatchPattern;
    }
  }
}
