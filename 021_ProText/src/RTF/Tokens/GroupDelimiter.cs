using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token standing for a group boundary. It carries no data and is not text.
  /// </summary>
  public class GroupDelimiter : IToken
  {
    /// <summary>
    /// The type of token.
    /// </summary>
    public TokenType TokenType
    {
      get { return TokenType.GroupDelimiter; }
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
