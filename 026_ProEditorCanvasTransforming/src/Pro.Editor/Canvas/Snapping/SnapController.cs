namespace Pro.Editor.Canvas.Snapping
{
    /// <summary>
    /// Snaps transformed elements to guides; handed to each transform as it starts.
    /// </summary>
    public class SnapController
    {
    }
}
