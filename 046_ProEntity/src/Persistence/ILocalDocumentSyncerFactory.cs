namespace Pro.Entity.Persistence;

/// <summary>
/// Creates syncers for the three local-only documents: timers, workspace and messages.
/// </summary>
public interface ILocalDocumentSyncerFactory
{
    public ILocalDocumentSyncer<ITimersLocalDocumentDoc> CreateTimer();
    
    public ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> CreateWorkspace();
    
    public ILocalDocumentSyncer<IMessageLocalDocumentDoc> CreateMessages();
}
