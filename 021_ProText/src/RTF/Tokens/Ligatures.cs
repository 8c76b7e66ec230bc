using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token that turns ligatures on or off from a numeric flag.
  /// </summary>
  public class Ligatures : TokenBase
  {
    internal const String MatchPattern = @"CocoaLigature([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.Ligatures; }
    }

    /// <summary>
    /// Indicates whether ligatures are active.
    /// </summary>
    public Boolean IsActive { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Any value above 0 counts as active. "CocoaLigature2" therefore parses as active.
      this.IsActive = Int32.Parse(value) > 0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Always writes 1 or 0, so a parsed "CocoaLigature2" is written back as "CocoaLigature1".
      return String.Format("CocoaLigature{0}", this.IsActive ? 1 : 0);
    }
  }
}
