using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token saying whether line spacing is absolute or a multiple.
  /// </summary>
  public class LineSpacingMode : TokenBase
  {
    internal const String MatchPattern = @"slmult([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LineSpacingMode; }
    }

    /// <summary>
    /// The line spacing mode.
    /// </summary>
    public SpacingMode Mode { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Only "0" and "1" are accepted, even though the pattern allows any digits. "slmult2"
      // throws.
      switch (value)
      {
        case "0":
          this.Mode = SpacingMode.Absolute;
          break;
        case "1":
          this.Mode = SpacingMode.Multiple;
          break;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Throws for any Mode outside the two known members.
      return String.Format("slmult{0}", this.GetSpacingModeValue());
    }

    /// <summary>
    /// Returns the value of the line spacing mode.
    /// </summary>
    /// <returns>The value of the line spacing mode.</returns>
    private String GetSpacingModeValue()
    {
      switch (this.Mode)
      {
        case SpacingMode.Absolute:
          return "0";
        case SpacingMode.Multiple:
          return "1";
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// The line spacing modes.
    /// </summary>
    public enum SpacingMode
    {
      /// <summary>
      /// The written code comes from GetSpacingModeValue, not from the member order.
      /// </summary>
      Absolute,
      Multiple
    }
  }
}
