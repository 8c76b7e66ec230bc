using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Container token that holds the tokens of one nested group.
  /// </summary>
  public class Group : IToken
  {
    /// <summary>
    /// The type of token.
    /// </summary>
    public TokenType TokenType
    {
      get { return TokenType.Group; }
    }

    /// <summary>
    /// The group's tokens.
    /// </summary>
    public List<IToken> Tokens { get; } = [];

    /// <summary>
    /// The group's type.
    /// </summary>
    public TokenType GroupType
    {
      // Leading ExtendedMarker tokens are skipped. An empty group, or one holding only markers,
      // reports Unknown.
      get { return this.Tokens.FirstOrDefault(t => t.TokenType != TokenType.ExtendedMarker)?.TokenType ?? TokenType.Unknown; }
    }

    /// <summary>
    /// Indicates whether this token contains text data.
    /// </summary>
    public Boolean IsText
    {
      get { return false; }
    }
  }
}
