using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a list's template identifier.
  /// </summary>
  public class ListTemplate : TokenBase
  {
    internal const String MatchPattern = @"listtemplateid(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ListTemplate; }
    }

    /// <summary>
    /// The template ID.
    /// </summary>
    public Int32 TemplateID { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">The value of the values property.</param>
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
      // Written back as the same decimal, e.g. "listtemplateid7".
      return String.Format("listtemplateid{0}", this.TemplateID);
    }
  }
}
