/*
 * Four cloud sync table kinds, with Unknown first as the zero default.
 */
namespace ProPresenter.DO.CloudSync
{
    public enum CloudSyncTableTypes
    {
        RVCloudTableUnknown,
        RVCloudTableDocument,
        RVCloudTableMedia,
        RVCloudTableDataFiles,
    }
}
