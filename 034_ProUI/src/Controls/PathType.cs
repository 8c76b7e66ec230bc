namespace Pro.UI.Controls;

/// <summary>
/// The glyphs of Paths.xaml a PathControl shows; the values run from 0 without gaps. The
/// compass arrows and Backward/Beginning are other glyphs turned.
/// </summary>
public enum PathType
{
    Filter,
    DownArrow,
    NorthWestArrow,
    NorthEastArrow,
    SouthEastArrow,
    SouthWestArrow,
    Forward,
    Backward,
    End,
    Beginning
}
