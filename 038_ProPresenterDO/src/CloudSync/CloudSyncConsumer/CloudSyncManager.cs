namespace ProPresenter.DO.CloudSync.CloudSyncConsumer
{
    /// <summary>
    /// The cloud sync session a sync preference page shows. The page's contract hands it out;
    /// nothing in the program reads a member of it yet.
    /// </summary>
    public class CloudSyncManager
    {
    }
}
