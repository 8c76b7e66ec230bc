namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The answer of the <see cref="RVRenameReplaceWindow"/> for a file whose name is already taken.
    /// None (the window closed) cancels.
    /// </summary>
    public enum RVRenameReplaceResult
    {
        None,
        NewName,
        Replace,
        KeepBoth,
        UseExisting
    }
}
