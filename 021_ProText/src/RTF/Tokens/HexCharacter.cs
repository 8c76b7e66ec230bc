using System;
using System.Globalization;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a two-digit hex-escaped byte. Anything after those two digits is handed back for
  /// further parsing.
  /// </summary>
  public class HexCharacter : TokenBase
  {
    /// <summary>
    /// The second group captures everything after the two hex digits. That tail becomes the
    /// unconsumed data.
    /// </summary>
    internal const String MatchPattern = @"'([a-fA-F0-9]{2})(.*)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.HexCharacter; }
    }

    /// <summary>
    /// Indicates whether this token contains text data.
    /// </summary>
    public override Boolean IsText
    {
      get { return true; }
    }

    /// <summary>
    /// The encoded character.
    /// </summary>
    public Byte EncodedCharacter { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    /// <param name="unconsumedData">Any data that was not consumed that needs to be parsed further.</param>
    protected internal override void ParseRawValue(String value, String[] additionalValues, out String unconsumedData)
    {
      // The trailing text is passed on rather than dropped, so characters after the escape are
      // still parsed.
      unconsumedData = additionalValues[0];
      // Always within 0 to 255, because the pattern allows exactly two hex digits. For example,
      // "e9" parses to 233.
      this.EncodedCharacter = Byte.Parse(value, NumberStyles.HexNumber);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>The raw, parsable form of this instance.</returns>
    protected internal override String ToRawValue()
    {
      // Always written as two lowercase hex digits. Byte 10 writes "'0a".
      return String.Format("'{0:x2}", EncodedCharacter);
    }
  }
}
