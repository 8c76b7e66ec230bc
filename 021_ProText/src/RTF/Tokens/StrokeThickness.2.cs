using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for stroke thickness. The written value is divided by 20 and may be negative.
  /// </summary>
  public class StrokeThickness : TokenBase
  {
    internal const String MatchPattern = @"strokewidth(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.StrokeThickness; }
    }

    /// <summary>
    /// The stroke thickness.
    /// </summary>
    public Double Thickness { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // "strokewidth-60" gives -3. The sign is kept.
      this.Thickness = Double.Parse(value) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero after scaling, so -3 writes "strokewidth-60".
      return String.Format("strokewidth{0}", (Int32)(this.Thickness * 20.0));
    }
  }
}
