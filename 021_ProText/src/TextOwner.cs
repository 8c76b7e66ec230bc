namespace Pro.Text;

/// <summary>
/// What a run's settings belong to: nothing recorded yet, or the element holding the text (as
/// runs pasted into an element become).
/// </summary>
public enum TextOwner
{
    None,
    Element,
}
