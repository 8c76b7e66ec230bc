/*
 * Defines a single sync step, which reports its kind and file name and carries itself out through
 * Execute.
 */
namespace ProPresenter.DO.Sync
{
    public interface ISyncAction
    {
        SyncActionType Type { get; }
        string Filename { get; }
        void Execute();
    }
    /// <summary>
    /// None is the first member, so it is the default value of this enum.
    /// </summary>
    public enum SyncActionType
    {
        None,
        Download,
        UpdateRemote,
        UploadNew,
        DeleteRemote,
        DeleteLocal,
        UndeleteRemote,
        UndeleteAndDownload
    }
}
