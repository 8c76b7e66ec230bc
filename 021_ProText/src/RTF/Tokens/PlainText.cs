using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for an escaped backslash or brace, or for literal text.
  /// </summary>
  public class PlainText : TokenBase
  {
    /// <summary>
    /// The first group is the escaped character; everything after it is passed on as unconsumed
    /// data.
    /// </summary>
    internal const String MatchPattern = @"(\\|\{|\})(.*)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.PlainText; }
    }

    /// <summary>
    /// Indicates whether this token contains text data.
    /// </summary>
    public override Boolean IsText
    {
      get { return true; }
    }

    /// <summary>
    /// The text.
    /// </summary>
    public String Text { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="PlainText" /> class.
    /// </summary>
    public PlainText() : this(String.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PlainText" /> class.
    /// </summary>
    /// <param name="text">The text.</param>
    public PlainText(String text)
    {
      this.Text = text;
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
      unconsumedData = additionalValues[0];
      // Only the escaped character is kept as Text. The rest is parsed separately.
      this.Text = value;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Backslashes must be escaped first. Otherwise the backslashes added for the braces would be
      // doubled again. For example, "a{b" writes as "a\{b".
      return this.Text.Replace("\\", @"\\").Replace("{", @"\{").Replace("}", @"\}");
    }
  }
}
