namespace ProPresenter.Rendering.Drawing;

/// <summary>
/// Drawers that belong to no element property; the value itself is what they draw.
/// </summary>
public enum MiscellaneousDrawerType
{
    LinkInfo,
}
