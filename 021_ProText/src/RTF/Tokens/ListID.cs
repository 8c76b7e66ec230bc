using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a list's numeric identifier.
  /// </summary>
  public class ListID : TokenBase
  {
    internal const String MatchPattern = @"listid([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListID; }
    }

    /// <summary>
    /// The list's ID.
    /// </summary>
    public Int32 ID { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Digits only, so the ID is never negative. Values beyond Int32 range throw.
      this.ID = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Written back as the same decimal, e.g. "listid42".
      return String.Format("listid{0}", this.ID);
    }
  }
}
