using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a list level's template identifier.
  /// </summary>
  public class LevelTemplate : TokenBase
  {
    internal const String MatchPattern = @"leveltemplateid(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LevelTemplate; }
    }

    /// <summary>
    /// The list's template ID.
    /// </summary>
    public Int32 TemplateID { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Digits with an optional leading minus sign. Values beyond Int32 range throw.
      this.TemplateID = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Written back as the same decimal, e.g. "leveltemplateid5".
      return String.Format("leveltemplateid{0}", this.TemplateID);
    }
  }
}
