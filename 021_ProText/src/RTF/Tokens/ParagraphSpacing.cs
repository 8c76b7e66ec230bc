using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for spacing before ("sb") or after ("sa") a paragraph.
  /// </summary>
  public class ParagraphSpacing : TokenBase
  {
    internal const String MatchPattern = @"s(a|b)(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ParagraphSpacing; }
    }

    /// <summary>
    /// Indicates whether the spacing is before or after.
    /// </summary>
    public Boolean IsBefore { get; set; }

    /// <summary>
    /// The amount of spacing.
    /// </summary>
    public Double Spacing { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Any letter other than "b" means after. The pattern only allows "a" or "b".
      this.IsBefore = value == "b";
      // "sb240" gives IsBefore set and a Spacing of 12.
      this.Spacing = Double.Parse(additionalValues[0]) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates after scaling, so 12 before writes "sb240".
      return String.Format("s{0}{1}", this.IsBefore ? "b" : "a", (Int32)(this.Spacing * 20));
    }
  }
}
