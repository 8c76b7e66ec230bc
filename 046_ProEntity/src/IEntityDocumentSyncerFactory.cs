using Pro.Entity.Persistence;

namespace Pro.Entity;

/// <summary>
/// One syncer factory for every document kind EntityDocumentSyncerFactoryBase forwards.
/// </summary>
public interface IEntityDocumentSyncerFactory :
    IEntityDocSyncerFactory<ICalendarDoc>,
    IEntityDocSyncerFactory<IMessageDocumentDoc>,
    IEntityDocSyncerFactory<IMessageLocalDocumentDoc>,
    IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>,
    IEntityDocSyncerFactory<IPlaylistTemplateDoc>,
    IEntityDocSyncerFactory<IPlaylistDocumentDoc>,
    IEntityDocSyncerFactory<IPresentationDoc>,
    IEntityDocSyncerFactory<IPropDocumentDoc>,
    IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>,
    IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>,
    IEntityDocSyncerFactory<ITimersDocumentDoc>,
    IEntityDocSyncerFactory<ITimersLocalDocumentDoc>,
    IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>,
    IEntityDocSyncerFactory<IRalvaviaDocumentDoc>,
    IEntityDocSyncerFactory<IProLabelsDocumentDoc>,
    IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>,
    IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>,
    IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>,
    IEntityDocSyncerFactory<ITestPatternDocumentDoc>,
    IEntityDocSyncerFactory<IClearGroupsDocumentDoc>,
    IEntityDocSyncerFactory<IProGroupsDocumentDoc>,
    IEntityDocSyncerFactory<ILibraryTreeDocumentDoc>,
    IEntityDocSyncerFactory<IPlaylistLocalDocumentDoc>,
    IEntityDocSyncerFactory<IKeyMappingDocumentDoc>,
    IEntityDocSyncerFactory<IMacrosDocumentDoc>,
    IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>
{
}
