namespace ProPresenter.DO.CloudOnboarding
{
    /// <summary>
    /// Bit flags identifying which cross-workspace scenarios were found by the workspace inspection.
    /// </summary>
    [System.Flags]
    public enum WorkspaceIssueFlags
    {
        /// <summary>
        /// The flags combine, so SmartPlaylists | UnmanagedMedia is 3. Test with HasFlag or a mask,
        /// not ==. None (0) means no issue was found.
        /// </summary>
        None = 0,
        SmartPlaylists = 1 << 0,
        UnmanagedMedia = 1 << 1,
    }

    /// <summary>
    /// Detects whether the active workspace has any cross-workspace entanglement that the
    /// onboarding process needs to clean up.
    /// </summary>
    public interface IWorkspaceInspectionService
    {
        WorkspaceIssueFlags DetectIssues();
    }
}
