using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a non-breaking space escape. It counts as text.
  /// </summary>
  public class NonBreakingSpace : TokenBase
  {
    /// <summary>
    /// Holds an ordinary space character.
    /// </summary>
    public const String SPACE = " ";

    /// <summary>
    /// The second group captures the rest of the input after the tilde. That rest is handed back
    /// unparsed.
    /// </summary>
    internal const String MatchPattern = @"(~)(.*)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.NonBreakingSpace; }
    }

    /// <summary>
    /// Indicates whether this token contains text data.
    /// </summary>
    public override Boolean IsText
    {
      get { return true; }
    }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    /// <param name="unconsumedData">Any data that was not consumed that needs to be parsed further.</param>
    protected internal override void ParseRawValue(String value, String[] additionalValues, out String unconsumedData)
    {
      // Only the trailing text is kept; the tilde itself carries no data.
      unconsumedData = additionalValues[0];
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Always writes just the tilde. The unconsumed tail belongs to later tokens.
      return "~";
    }
  }
}
