using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for shadow opacity. A byte code is scaled into the range 0 to 1.
  /// </summary>
  public class ShadowOpacity : TokenBase
  {
    internal const String MatchPattern = @"shado([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.ShadowOpacity; }
    }

    /// <summary>
    /// The opacity.
    /// </summary>
    public Double Opacity { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Values above 255 throw OverflowException. "shado128" gives about 0.502.
      this.Opacity = Byte.Parse(value) / 255.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates toward zero, so 0.502 writes 128. Opacities above 1 do not fit in a byte when
      // scaled.
      return String.Format("shado{0}", (Byte)(this.Opacity * 255.0));
    }
  }
}
