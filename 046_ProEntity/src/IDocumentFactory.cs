using Pro.Entity.Factory;

namespace Pro.Entity;

/// <summary>
/// One document factory for every document kind DocumentFactory creates; EntityDocumentSyncerFactoryBase
/// hands it on as the IDocFactory of each kind.
/// </summary>
public interface IDocumentFactory :
    IDocFactory<ICalendarDoc>,
    IDocFactory<IMessageDocumentDoc>,
    IDocFactory<IMessageLocalDocumentDoc>,
    IDocFactory<IEffect.Types.IPresetDoc>,
    IDocFactory<IPlaylistTemplateDoc>,
    IDocFactory<IPlaylistDocumentDoc>,
    IDocFactory<IPresentationDoc>,
    IDocFactory<IPropDocumentDoc>,
    IDocFactory<IStage.Types.IDocumentDoc>,
    IDocFactory<ITemplate.Types.IDocumentDoc>,
    IDocFactory<ITimersDocumentDoc>,
    IDocFactory<ITimersLocalDocumentDoc>,
    IDocFactory<IProPresenterWorkspaceDoc>,
    IDocFactory<IRalvaviaDocumentDoc>,
    IDocFactory<IProLabelsDocumentDoc>,
    IDocFactory<IProPresenterLocalWorkspaceDoc>,
    IDocFactory<IProPresenterCommunicationsDoc>,
    IDocFactory<IProPresenterLocalCommunicationsDoc>,
    IDocFactory<ITestPatternDocumentDoc>,
    IDocFactory<IClearGroupsDocumentDoc>,
    IDocFactory<IProGroupsDocumentDoc>,
    IDocFactory<ILibraryDoc>,
    IDocFactory<ILibraryTreeDocumentDoc>,
    IDocFactory<IPlaylistLocalDocumentDoc>,
    IDocFactory<IKeyMappingDocumentDoc>,
    IDocFactory<IMacrosDocumentDoc>,
    IDocFactory<ITransition.Types.IPresetDoc>
{
}
