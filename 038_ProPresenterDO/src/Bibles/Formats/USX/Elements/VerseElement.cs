/*
 * Parses a verse node's number attribute into start and end verse numbers and also reads its sid
 * and eid identifiers. A number with no digits leaves both numbers at -1, so IsValid is false.
 */
using System.Text.RegularExpressions;
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal partial class VerseElement : ElementBase
{
    /// <summary>
    /// The pattern is unanchored, so the first digit run is taken: "12a-14b" gives groups 12 and
    /// 14, "4,5" gives 4 and 5, and "7" gives 7 with an empty second group.
    /// </summary>
    [GeneratedRegex(@"([0-9]+)[A-Za-z]?[\-\,]*([0-9]*)[A-Za-z]?")]
    private static partial Regex NumberRangeRegex();

    public override ElementType Type => ElementType.Verse;

    public Int32 StartNumber { get; }
    public Int32 EndNumber { get; }
    public String StartID { get; } = String.Empty;
    public String EndID { get; } = String.Empty;
    public Boolean IsValid => (StartNumber >= 0) && (EndNumber >= 0);

    public VerseElement(XmlNode node)
    {
        var numberMatch = NumberRangeRegex().Match(node.GetAttribute("number") ?? String.Empty);

        if (numberMatch.Success)
        {
            Group startNode = numberMatch.Groups[1];
            Group endNode = numberMatch.Groups[2];

            Int32 start = !String.IsNullOrEmpty(startNode.Value) ? Int32.Parse(startNode.Value) : -1;
            // A single number becomes a one-verse range, and a digit run too large for Int32 makes
            // Int32.Parse throw.
            Int32 end = !String.IsNullOrEmpty(endNode.Value) ? Int32.Parse(endNode.Value) : start;

            // Min and max put the ends in order, so "5-3" gives StartNumber 3 and EndNumber 5.
            StartNumber = Math.Min(start, end);
            EndNumber = Math.Max(start, end);
        }
        else
        {
            StartNumber = -1;
            EndNumber = -1;
        }

        StartID = node.GetAttribute("sid") ?? String.Empty;
        EndID = node.GetAttribute("eid") ?? String.Empty;
    }
}
