namespace ProPresenter.Common
{
    /// <summary>
    /// The user's answer when a file to be written already exists.
    /// </summary>
    public enum RVFileExistsUserResponses
    {
        OK,
        Yes,
        No,
        Cancel,
        Overwrite,
        OverWrite = Overwrite,
        Replace,
        KeepBoth,
        CreateNew,
        Skip
    }
}
