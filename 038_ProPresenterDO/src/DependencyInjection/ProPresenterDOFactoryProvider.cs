/*
 * Bundles the factories, syncers, error reporter, event publisher and document relocator into one
 * IProPresenterDOFactoryProvider. Code such as slide cue creation can then take a single
 * dependency instead of eleven.
 */
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Media;
using Pro.Common.ErrorReporting;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.Text.Fills;

namespace ProPresenter.DO.DependencyInjection;

/// <summary>
/// As a positional record, it has init-only properties and value equality. Two providers holding
/// the same eleven references compare equal.
/// </summary>
public sealed record ProPresenterDOFactoryProvider(IMediaFactory MediaFactory,
    ITextDocumentFactory TextDocumentFactory,
    IEntityFactory EntityFactory,
    IDocumentFactory DocumentFactory,
    ITextFillMediaFactory TextFillMediaFactory,
    IEntityDocumentSyncerFactory EntityDocumentSyncerFactory,
    IErrorReporter ErrorReporter,
    IMergedEntityFactory MergedEntityFactory,
    ILocalDocumentSyncerFactory LocalDocumentSyncerFactory,
    IApplicationEventPublisher EventPublisher,
    IDocumentRelocator DocumentRelocator) : IProPresenterDOFactoryProvider;
