namespace ProPresenter.ViewModels.Workspaces
{
    using Pro.CoreApplication.Workspace;

    /// <summary>
    /// One running byte total over the successive progress streams of a workspace copy (an export,
    /// then an import): when a stream starts counting its bytes again, the bytes the previous one
    /// copied are carried over. Updates may arrive from several threads.
    /// </summary>
    internal sealed class WorkspaceCopyByteProgress
    {
        private readonly object _gate = new object();
        private ulong _carriedBytes;
        private ulong _lastCompletedBytes;

        public LegacyWorkspaceImportProgress Apply(LegacyWorkspaceImportProgress update)
        {
            lock (_gate)
            {
                if (update.CompletedBytes < _lastCompletedBytes)
                {
                    _carriedBytes += _lastCompletedBytes;
                }
                _lastCompletedBytes = update.CompletedBytes;

                // Without a byte total the window falls back to units, so the total stays unknown.
                return update with
                {
                    CompletedBytes = _carriedBytes + update.CompletedBytes,
                    TotalBytes = update.TotalBytes == 0 ? 0 : _carriedBytes + update.TotalBytes,
                };
            }
        }
    }
}
