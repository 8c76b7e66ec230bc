/*
 * Declares one access point that exposes shared factories and services as read-only properties: an
 * event publisher, factories for media, text documents, entities, merged entities, documents and
 * text fill media, factories for entity-document and local document syncers, an error reporter and
 * a document relocator. Consumers read whichever dependency they need, and the interface imposes
 * no call order.
 */
using Pro.Common.ErrorReporting;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Text.Fills;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.DependencyInjection {
  public interface IProPresenterDOFactoryProvider {
    IApplicationEventPublisher EventPublisher { get; }
    IMediaFactory MediaFactory { get; }
    ITextDocumentFactory TextDocumentFactory { get; }
    IEntityFactory EntityFactory { get; }
    /// <summary>
    /// Fully qualified, so the type resolves without a using directive for its namespace.
    /// </summary>
    Pro.Entity.Merged.Factory.IMergedEntityFactory MergedEntityFactory { get; }
    IDocumentFactory DocumentFactory { get; }
    ITextFillMediaFactory TextFillMediaFactory { get; }
    IEntityDocumentSyncerFactory EntityDocumentSyncerFactory { get; }
    Pro.Entity.Persistence.ILocalDocumentSyncerFactory LocalDocumentSyncerFactory { get; }
    IErrorReporter ErrorReporter { get; }
    IDocumentRelocator DocumentRelocator { get; }
  }
}
