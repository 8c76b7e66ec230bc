using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token that flags a list as simple.
  /// </summary>
  public class ListSimple : TokenBase
  {
    internal const String MatchPattern = @"listsimple([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListSimple; }
    }

    /// <summary>
    /// Indicates whether the list is simple.
    /// </summary>
    public Boolean IsSimple { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Only exactly 1 counts as simple. "listsimple2" parses as not simple.
      this.IsSimple = Int32.Parse(value) == 1;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Always writes 1 or 0.
      return String.Format("listsimple{0}", this.IsSimple ? 1 : 0);
    }
  }
}
