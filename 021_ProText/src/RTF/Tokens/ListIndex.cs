using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token giving a paragraph's 1-based list index.
  /// </summary>
  public class ListIndex : TokenBase
  {
    internal const String MatchPattern = @"ls([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListIndex; }
    }

    /// <summary>
    /// The list's 1-based index.
    /// </summary>
    public Int32 Index { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // No range check is made, so 0 is accepted even though the index is documented as 1-based.
      this.Index = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Written back as the same decimal, e.g. "ls1".
      return String.Format("ls{0}", this.Index);
    }
  }
}
