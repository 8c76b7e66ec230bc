namespace Pro.Text;

/// <summary>
/// A span of document character indices, Start inclusive and End exclusive. Equal ends make a
/// caret position rather than a selection. <see cref="All"/> stands for the whole document
/// whatever its length; like a stored range with a negative end, it has End -1.
/// </summary>
public readonly record struct Range(int Start, int End)
{
    public static readonly Range All = new(0, -1);
    public static readonly Range Empty = new(0, 0);

    public Range(int index) : this(index, index) { }

    public int Length => End - Start;

    public bool IsSelection => Start != End;
}
