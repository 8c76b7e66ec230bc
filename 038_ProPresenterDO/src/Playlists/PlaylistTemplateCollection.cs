/*
 * Keeps an undoable collection of playlist templates in two-way sync with the intrinsic document
 * of type PlaylistTemplates, through a syncer whose bind callback is Bind. Bind maps each model
 * playlist to a template entity, and BindTemplate maps each template's name and items to that
 * entity's fields. A change-directory prompt gets a pair of delegates: one tears the syncer down
 * and clears the playlists and undo history, the other builds a new syncer. Library events and
 * newly added templates trigger resolution of missing documents and relocation of document and
 * library paths. A small extension also tells which playlist types allow going to the next item.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Net.WebSockets;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Collections.Concurrent;
using Pro.Common.Collections.Direction;
using Pro.Common.Compatibility;
using Pro.Common.Components.Reversibility;
using Pro.Common.Debug;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Common.WeakReference;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.CoreApplication.Features;
using Pro.DO.Scenes;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.DO.Workspaces;
using Pro.Entity;
using Pro.Entity.Choices;
using Pro.Entity.Collections;
using Pro.Entity.Configurable;
using Pro.Entity.Extensions;
using Pro.Entity.Keyed;
using Pro.Entity.Persistence;
using Pro.Serialization;
using Pro.Serialization.DataManagement;
using Pro.Serialization.Legacy;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Collections;
using ProPresenter.DO.Configuration;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.Behaviors;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Renderables;
using ProPresenter.DO.Serialization.Legacy;
using ProPresenter.DO.Stage;
using ProPresenter.DO.TimeCoding;
using ProPresenter.DO.Transport;
using ProPresenter.DO.Transport.Listeners;
using ProPresenter.DO.Utility;
using ProPresenter.DO.Workspaces;
using Pro.Common.Standard;
using Pro.DO.Actions;

using Doc = Pro.Entity.IPlaylistTemplateDoc;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// Data model containing collection of playlist templates
/// </summary>
[AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration), DisposeCallbackMethodName = nameof(OnDisposeAsync))]
public partial class PlaylistTemplateCollection : PlaylistCollectionBase<ProPresenterCue>, IDocumentProvider
{
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly ILogger _logger;
    private readonly IProPresenterCueFactory _cueFactory;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly ILibraryCollection _libraryCollection;
    private readonly IDisposable _changeDirectoryRegistration;
    /// <summary>
    /// Null until the setup delegate runs and again from the start of teardown; GetDocument and
    /// DocumentId both depend on it.
    /// </summary>
    private IEntityDocumentSyncer<Doc> _syncer;

    /// <summary>Bind a read-only object binder</summary>
    public ObjectBinder<ConcurrentObservableCollection<IPlaylist<ProPresenterCue>>, IPlaylistTemplate> Bind(IPlaylistTemplate entity)
    {
        // The left side is the model collection and the right side is the document entity.
        var binder = new ObjectBinder<ConcurrentObservableCollection<IPlaylist<ProPresenterCue>>, IPlaylistTemplate>(Collection, entity);

        // Each template entity gets a GeneralPlaylist named from the entity, bound through
        // BindTemplate. Inserts, moves and removals are applied directly to Collection at the
        // given index.
        var templates = KeyedListBinding<IPlaylist<ProPresenterCue>, IPlaylistTemplate.Types.ITemplate>.ByContainer(
            (model, e) => BindTemplate(binder, AsTemplate(model), e),
            _ => _factoryProvider.EntityFactory.Create<IPlaylistTemplate.Types.ITemplate>(),
            c => new GeneralPlaylist(_logger, _cueFactory, UndoStack, c.Name.Value, false),
            (model, index) => {
                Collection.Insert(index, model);
            },
            Collection.Move,
            model => {
                Collection.Remove(model);
            });

        // Model collection changes are written into the entity's Templates list and entity changes
        // are applied back, on the UI scheduler. The keyed binding is disposed together with the
        // binder.
        binder.Bind(
            m => m.WhenCollectionChangeArgs(),
            e => e.Templates.WhenCollectionChanges,
            (model, change, d) => templates.Write(model, change, d.Templates),
            (f, model) => templates.Apply(f.Templates, model),
            null,
            _scheduler.Scheduler,
            "",
            true
            ).RegisterChildDisposable(() => templates);

        return binder;
    }

    /// <summary>
    /// The item binding runs before the name binding in both initialization directions, and it is
    /// disposed with the returned binder.
    /// </summary>
    private IReadOnlyObjectBinder BindTemplate(IReadOnlyObjectBinder parent, GeneralPlaylist model, IPlaylistTemplate.Types.ITemplate entity)
    {
        var itemsBinder = model.BindItems(_scheduler, parent, _factoryProvider.EntityFactory, _actionBinderFactory, entity.PlaylistItems);

        // A model name change is copied into the entity. An entity name change is set on the model
        // with commit: false.
        return new ObjectBinder<GeneralPlaylist, IPlaylistTemplate.Types.ITemplate>(model, entity)
                               .Bind(
                                   m => m.WhenPropertyChanges(nameof(GeneralPlaylist.Name)),
                                   e => e.Name.WhenValueChanges,
                                   (a, b) => b.Name.Set(a.Name),
                                   (c, d) => d.SetName(c.Name.Value, commit: false)
                               )
                               .DoBeforeInitializeLeftFromRight(itemsBinder.InitializeLeftFromRight)
                               .DoBeforeInitializeRightFromLeft(itemsBinder.InitializeRightFromLeft)
                               .RegisterChildDisposable(() => new[] { itemsBinder })
                               ;
    }

    /// <summary>
    /// Any playlist type other than GeneralPlaylist throws, so this collection can hold only
    /// GeneralPlaylist instances once bound.
    /// </summary>
    private static GeneralPlaylist AsTemplate(IPlaylist<ProPresenterCue> model)
        => model as GeneralPlaylist
            ?? throw new InvalidOperationException($"Playlist template must be a {nameof(GeneralPlaylist)}, was {model.GetType().Name}.");

    public PlaylistTemplateCollection(
        IProPresenterResourceService resourceService,
        IProPresenterDOFactoryProvider factoryProvider,
        IFlagService flagService,
        IUiScheduler scheduler,
        ILogger logger,
        IProPresenterCueFactory cueFactory,
        IActionBinderFactory actionBinderFactory,
        IChangeDirectoryPrompt changeDirectoryPrompt) : base(new UndoStack())
    {
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
        _logger = logger;
        _cueFactory = cueFactory;
        _actionBinderFactory = actionBinderFactory;
        _libraryCollection = resourceService.LibraryCollection;
        // These three subscriptions are removed in OnDisposeAsync.
        _libraryCollection.LibraryCollectionChanged += LibraryCollection_Changed;
        _libraryCollection.DocumentRelocated += LibraryCollection_DocumentRelocated;
        _libraryCollection.LibraryRelocated += LibraryCollection_LibraryRelocated;

        // The returned registration is disposed with this object, together with the syncer.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // The field is cleared before the await, so GetDocument returns null and DocumentId
        // returns Guid.Empty while disposal is still running.
        var syncer = _syncer;
        _syncer = null;
        if (syncer is not null)
            await syncer.DisposeAsync();

        // Removing the playlists inside the ignore context keeps the removal off the undo stack,
        // and clearing the stack afterwards drops history that refers to the old directory.
        using (UndoStack?.StartIgnoreContext())
        {
            RemovePlaylists(Collection, commit: true);
            UndoStack?.Clear();
        }
    }

    private void SetupDocumentSyncer()
    {
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<Doc>(
            Pro.CoreApplication.Document.IntrinsicDocumentType.PlaylistTemplates,
            Bind);
    }

    private void SyncedDataCleared(DataClearSource source)
    {
        // Only a clear caused by user sync empties the collection; any other source leaves the
        // playlists in place.
        if (source == DataClearSource.UserSync)
            RemovePlaylists(Collection, commit: true);
    }

    protected override void DataModifiedHook()
    {
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        base.OnCollectionChanged(e);

        // Actions without new items, such as Remove, have no NewItems and need no resolution.
        if (e.NewItems is not { } newItems)
            return;

        // Only GeneralPlaylist items are resolved; any other type is skipped silently.
        var templates = newItems.OfType<GeneralPlaylist>();

        templates.ForEach(ResolveDocuments);
    }

    /// <summary>
    /// Any change to the library collection re-resolves every template, whichever library changed.
    /// </summary>
    private void LibraryCollection_Changed(ILibrary library, NotifyCollectionChangedEventArgs e)
    {
        var templates = Collection.OfType<GeneralPlaylist>();
        templates.ForEach(ResolveDocuments);
    }

    private void LibraryCollection_DocumentRelocated(RelativePath previousPath, IDocumentAction source)
    {
        var templates = Collection.OfType<GeneralPlaylist>();
        // Each template updates its own references that pointed at the document's previous path.
        templates.ForEach(template => template.RelocateDocuments(previousPath, source));
    }

    private void LibraryCollection_LibraryRelocated(string previousFolder, ILibrary library)
    {
        var templates = Collection.OfType<GeneralPlaylist>();
        // The library collection is passed on alongside the moved library and its previous folder.
        templates.ForEach(template => template.RelocateLibrary(previousFolder, library, _libraryCollection));
    }

    /// <summary>
    /// Documents that templates reference are looked up again in the current libraries, so entries
    /// that were missing can become resolved.
    /// </summary>
    private void ResolveDocuments(GeneralPlaylist template)
    {
        template.ResolveMissingDocuments(_libraryCollection);
    }

    private ValueTask OnDisposeAsync()
    {
        // Detaches the handlers attached in the constructor, so the library collection no longer
        // holds this instance through them.
        _libraryCollection.LibraryCollectionChanged -= LibraryCollection_Changed;
        _libraryCollection.DocumentRelocated -= LibraryCollection_DocumentRelocated;
        _libraryCollection.LibraryRelocated -= LibraryCollection_LibraryRelocated;
        return ValueTask.CompletedTask;
    }

    #region IDocumentProvider Members

    public IDocument GetDocument()
    {
        // Returns null while there is no syncer, for example between teardown and setup.
        if (_syncer is null)
            return null;

        // Wraps a full snapshot of the synced entity document, tagged with the syncer's id.
        return new PlaylistTemplatesDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    #endregion
}

public static class PlaylistTypeExtensions
{
    /// <summary>
    /// Only Custom, Smart and Download allow going to the next item; every other type returns
    /// false.
    /// </summary>
    public static bool CanGotoNext(this PlaylistType type) =>
        type switch {
            PlaylistType.Custom => true,
            PlaylistType.Smart => true,
            PlaylistType.Download => true,
            _ => false,
        };
}
