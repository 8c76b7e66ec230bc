/*
 * Declares one provider whose get-only properties hand out shared services and factories. These
 * cover documents, media, text documents, entities, syncing, error reporting, relocation,
 * MultiTracks authorization and theme cues, so consumers read their dependencies from it rather
 * than build them.
 */
namespace ProPresenter.DO.DependencyInjection;

public interface IProPresenterDOFactoryProvider
{
    ProPresenter.DO.Events.IApplicationEventPublisher EventPublisher { get; }
    ProPresenter.DO.Media.IMediaFactory MediaFactory { get; }
    Pro.DO.Utility.ITextDocumentFactory TextDocumentFactory { get; }
    Pro.Entity.IEntityFactory EntityFactory { get; }
    Pro.Entity.Merged.Factory.IMergedEntityFactory MergedEntityFactory { get; }

    Pro.Entity.IDocumentFactory DocumentFactory { get; }

    Pro.Text.Fills.ITextFillMediaFactory TextFillMediaFactory { get; }
    /// <summary>
    /// Two separate syncer factories are exposed: one for entity documents and one, under
    /// persistence, for local documents.
    /// </summary>
    Pro.Entity.IEntityDocumentSyncerFactory EntityDocumentSyncerFactory { get; }
    Pro.Entity.Persistence.ILocalDocumentSyncerFactory LocalDocumentSyncerFactory { get; }
    Pro.Common.ErrorReporting.IErrorReporter ErrorReporter { get; }

    ProPresenter.DO.Documents.IDocumentRelocator DocumentRelocator { get; }
    
    // MultiTracks
    ProPresenter.DO.MultiTracks.IMultiTracksContentAuthorizer MultiTracksAuthorizer { get; }

    ProPresenter.DO.Themes.ICoreThemeCueApplier ThemeCueApplier { get; }
}
