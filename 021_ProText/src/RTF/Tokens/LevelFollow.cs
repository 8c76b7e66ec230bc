using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token choosing what follows a list number: a tab, a space or nothing.
  /// </summary>
  public class LevelFollow : TokenBase
  {
    internal const String MatchPattern = @"levelfollow([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LevelFollow; }
    }

    /// <summary>
    /// Specifies the follow character type.
    /// </summary>
    public FollowType Follow { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // Values other than 0 to 2 match no case. The parse then leaves Follow unchanged instead of
      // throwing.
      switch (Int32.Parse(value))
      {
        case 0:
          // Maps 0 to Tab. GetFollowValue must keep the same mapping so that the round trip holds.
          this.Follow = FollowType.Tab;
          break;
        case 1:
          this.Follow = FollowType.Space;
          break;
        case 2:
          this.Follow = FollowType.Nothing;
          break;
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
      // Throws NotSupportedException if Follow holds a value outside the three known members.
      return String.Format("levelfollow{0}", this.GetFollowValue(this.Follow));
    }

    /// <summary>
    /// Returns the value of the given follow type.
    /// </summary>
    /// <param name="follow">The follow whose value to return.</param>
    /// <returns>The follow type's value.</returns>
    private Int32 GetFollowValue(FollowType follow)
    {
      switch (follow)
      {
        case FollowType.Tab:
          return 0;
        case FollowType.Space:
          return 1;
        case FollowType.Nothing:
          return 2;
        default:
          throw new NotSupportedException();
      }
    }
  }
}
