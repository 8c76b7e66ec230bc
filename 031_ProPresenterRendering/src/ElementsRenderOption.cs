namespace ProPresenter.Rendering;

/// <summary>
/// Which of a slide's elements a preview draws, and how. None draws them all as they are;
/// ExclusiveHighlight draws only the selected elements, highlighted; ExcludeText leaves the text of
/// the selected elements out. The other members are flags callers combine.
/// </summary>
[Flags]
public enum ElementsRenderOption
{
    None = 0,
    ExclusiveHighlight = 1 << 0,
    ExcludeText = 1 << 1,
    Text = 1 << 2,
    IncludeEditableElements = 1 << 3,
    ShowPlaceholders = 1 << 4,
    OnlyBackground = 1 << 5,
    Templates = 1 << 6,
    Local = 1 << 7,
}
