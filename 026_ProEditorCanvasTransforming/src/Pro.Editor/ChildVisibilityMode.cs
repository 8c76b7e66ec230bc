namespace Pro.Editor
{
    /// <summary>
    /// When the editor shows an element's canvas children.
    /// </summary>
    public enum ChildVisibilityMode
    {
        Always,
        InParentCenter
    }
}
