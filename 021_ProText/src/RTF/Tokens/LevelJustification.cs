using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for list-number justification, with an optional "n" flag form.
  /// </summary>
  public class LevelJustification : TokenBase
  {
    /// <summary>
    /// The first group is "n" or empty, and the second holds the number. Both are required for the
    /// round trip.
    /// </summary>
    internal const String MatchPattern = @"leveljc(n|)([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LevelJustification; }
    }

    /// <summary>
    /// Indicates whether the list's numbering is important.
    /// </summary>
    public Boolean IsImportant { get; set; }

    /// <summary>
    /// The list's justification.
    /// </summary>
    public JustificationType Justification { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Only the "n" form sets IsImportant.
      this.IsImportant = value == "n";
      // The number is cast without a range check. A value such as 7 becomes an unnamed
      // JustificationType and is written back as 7.
      this.Justification = (JustificationType)Int32.Parse(additionalValues[0]);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Writes "leveljcn1" for an important Center, or "leveljc1" otherwise.
      return String.Format("leveljc{0}{1}", this.IsImportant ? "n" : String.Empty, (Int32)this.Justification);
    }

    /// <summary>
    /// The justification types.
    /// </summary>
    public enum JustificationType
    {
      /// <summary>
      /// The numbers are the written codes; reordering the members changes the output.
      /// </summary>
      Left = 0,
      Center,
      Right
    }
  }
}
