using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for the shadow blur radius. The written value is divided by 20.
  /// </summary>
  public class ShadowRadius : TokenBase
  {
    internal const String MatchPattern = @"shadr([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ShadowRadius; }
    }

    /// <summary>
    /// The shadow radius.
    /// </summary>
    public Double Radius { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // The pattern has no sign, so the radius is never negative when parsed. "shadr100" gives 5.
      this.Radius = Double.Parse(value) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero after scaling, so 5 writes "shadr100".
      return String.Format("shadr{0}", (Int32)(this.Radius * 20.0));
    }
  }
}
