using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for one page margin. The edge letter and the size, divided by 20, are captured together.
  /// </summary>
  public class Margin : TokenBase
  {
    /// <summary>
    /// The first group is the edge letter; the second is the signed size, passed in
    /// additionalValues.
    /// </summary>
    internal const String MatchPattern = @"marg(l|r|t|b)(-?[0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.Margin; }
    }

    /// <summary>
    /// The margin edge.
    /// </summary>
    public MarginEdge Edge { get; set; }

    public Double Value { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      // The regex already limits the letter to l, r, t or b. The throw only guards direct calls.
      switch (value)
      {
        case "l":
          this.Edge = MarginEdge.Left;
          break;
        case "r":
          this.Edge = MarginEdge.Right;
          break;
        case "t":
          this.Edge = MarginEdge.Top;
          break;
        case "b":
          this.Edge = MarginEdge.Bottom;
          break;
        default:
          throw new NotSupportedException();
      }

      // The edge is set first, so an unknown letter throws before the size is parsed. "margl1440"
      // gives a Left margin of 72.
      this.Value = Double.Parse(additionalValues[0]) / 20.0;
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Truncates after scaling, so 72 writes "margl1440".
      return String.Format("marg{0}{1}", this.GetEdgeValue(), (Int32)(this.Value * 20));
    }

    /// <summary>
    /// Returns the value of the margin's edge.
    /// </summary>
    /// <returns>The value of the margin's edge.</returns>
    private String GetEdgeValue()
    {
      switch (this.Edge)
      {
        case MarginEdge.Left:
          return "l";
        case MarginEdge.Right:
          return "r";
        case MarginEdge.Top:
          return "t";
        case MarginEdge.Bottom:
          return "b";
        default:
          throw new NotSupportedException();
      }
    }

    public enum MarginEdge
    {
      Left,
      Right,
      Top,
      Bottom
    }
  }
}
