using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for the number a list level starts counting from.
  /// </summary>
  public class LevelStartAt : TokenBase
  {
    internal const String MatchPattern = @"levelstartat([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LevelStartAt; }
    }

    /// <summary>
    /// The list's starting number.
    /// </summary>
    public Int32 StartingNumber { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Digits only, so the starting number is never negative. Values beyond Int32 range throw.
      this.StartingNumber = Int32.Parse(value);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Written back as the same decimal, e.g. "levelstartat1".
      return String.Format("levelstartat{0}", this.StartingNumber.ToString());
    }
  }
}
