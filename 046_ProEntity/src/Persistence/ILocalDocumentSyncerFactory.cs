namespace Pro.Entity.Persistence;

/// <summary>
/// Creates syncers for the local-only documents: timers, workspace, messages, the media playlist and test patterns.
/// </summary>
public interface ILocalDocumentSyncerFactory
{
    public ILocalDocumentSyncer<ITimersLocalDocumentDoc> CreateTimer();
    
    public ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> CreateWorkspace();
    
    public ILocalDocumentSyncer<IMessageLocalDocumentDoc> CreateMessages();

    public ILocalDocumentSyncer<IProPresenterLocalCommunicationsDoc> CreateCommunications();

    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateLibraryPlaylist();

    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateMediaPlaylist();

    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateAudioPlaylist();

    public ILocalDocumentSyncer<ITestPatternDocumentDoc> CreateTestPatterns();
}
