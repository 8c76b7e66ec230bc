using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using ProPresenter.Data;
using ProPresenter.Data.Crdt;
using ProPresenter.DO.Analytics.Events.CloudDiagnostics;
using ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Timer;
using ProPresenter.Services;

namespace ProPresenter.Tests;

// What the user edits is kept: the timer, library and playlist collections built as DataVault builds
// them, on the program's document services bound to the launch workspace of the core stand-in
// (stubs/CoreApplicationNative), the documents on the Loro stand-in. The playlist holds placeholder
// items: a presentation item read back from the document reads its loop time through WPF types.
[Collection("Core application stand-in")]
public class KeptEditsTests
{
    /// <summary>
    /// A run of the program on the core started under the product name: its document services and
    /// collection storage bound to the launch workspace, and the library collections DataVault builds
    /// once the workspace is set up.
    /// </summary>
    internal sealed class Run : IAsyncDisposable
    {
        private Pro.CoreApplication.CoreInteraction.CoreApplication _application = null!;
        public DocumentService Core = null!;
        private EntityScheduler _entities = null!;
        public DocumentFactory Documents = null!;
        public DocumentUpdateProvider Updates = null!;
        public CoreWorkspaceSnapshotCatalog Catalog = null!;
        public Pro.CoreApplication.Workspace.CloudWorkspaceService Workspaces = null!;
        public CollectionStorage Storage = null!;
        public ICommonPathsWrapper Paths = null!;
        public IUiScheduler Ui = null!;
        public DocumentLifecycleService Lifecycle = new();
        public TimerDocument Timers = null!;
        public LibraryCollection Libraries = null!;
        public LibraryPlaylistCollection Playlists = null!;

        /// <param name="service">What the program's document services reach Core through; Core's document service itself by default.</param>
        /// <param name="beforeLibraries">What the run does before the collections are built and load their documents.</param>
        public static async Task<Run> StartAsync(string product, Func<IDocumentService, IDocumentService>? service = null, Func<Run, Task>? beforeLibraries = null)
        {
            var run = new Run();
            var logger = new Logger();
            var errors = Fake.Of<IErrorReporter>(out _);
            (run._application, run.Core, run.Workspaces) = await CoreStandIn.StartAsync(product);
            var catalog = run.Catalog = new CoreWorkspaceSnapshotCatalog(run.Core, errors);
            await catalog.ActivateAsync();

            var ui = run.Ui = Fake.Of<IUiScheduler>(out _, (_, _) => System.Reactive.Concurrency.ImmediateScheduler.Instance);
            // The workspace's folders, as CommonPaths names them under the launch workspace.
            var workspace = (await run._application.GetStartupOutcomeAsync()).Completion.RootPath;
            run.Paths = Fake.Of<ICommonPathsWrapper>(out _, (method, _) => method.Name switch
            {
                "get_Base" => workspace,
                "get_Libraries" => Path.Combine(workspace, "Libraries"),
                _ => null,
            });
            var prompt = new ChangeDirectoryPrompt();
            var peer = Fake.Of<ICollaborationPeerIdProvider>(out _, (_, _) => 7UL);
            run._entities = new EntityScheduler(logger);
            var values = new ValuesFactory(errors, run._entities);
            var documents = run.Documents = new DocumentFactory(values, run._entities);
            var core = service?.Invoke(run.Core) ?? run.Core;
            // The alerts of refused names are not reached here (the dialog service names WPF types).
            run.Updates = new DocumentUpdateProvider(core, new AsyncExecutor(), catalog, new ThreadPoolScheduler(), ui, new NullCloudDiagnosticsPublisher(),
                errors, prompt, null!, null!);
            var factories = new ProPresenterDOFactoryProvider(null!, null!, values, documents, null!,
                new EntityDocumentSyncerFactory(logger, documents, run.Updates, peer, new EntityFileLockFactory(), catalog), errors,
                new MergedEntityFactory(values, errors, run._entities), new LocalDocumentSyncerFactory(new ThreadPoolScheduler(), peer, documents, core, catalog),
                new ApplicationEventPublisher(null!), new DocumentRelocator(run.Updates, catalog));
            run.Storage = new CollectionStorage(core, ui, catalog, errors, new PresentationAvailability());
            if (beforeLibraries is not null)
                await beforeLibraries(run);
            prompt.CompleteChange();
            run.Timers = new TimerDocument(ui, null!, factories, factories.LocalDocumentSyncerFactory, new WorkspacePathProvider("Configuration", prompt));
            // No dispatcher: the UI dispatcher's type names WPF types.
            run.Libraries = new LibraryCollection(null!, new DataIdDuplicatedEventPublisher(), null!, new System.IO.Abstractions.FileSystem(), null!, null!, factories, ui,
                null!, run.Paths, run.Storage, null!, run.Lifecycle, null!, prompt, logger, null);
            run.Playlists = new LibraryPlaylistCollection(factories.EventPublisher, null!, null!, values, logger, new ProPresenterCueFactory(null!, null!, factories, null!),
                null!, ui, null!, factories, null!, prompt);
            return run;
        }

        /// <summary>As the program quits: the pending document sends flushed, then the collections let go.</summary>
        public async ValueTask DisposeAsync()
        {
            await Updates.FlushAsync(TimeSpan.FromSeconds(5));
            await Libraries.DisposeAsync();
            await Timers.DisposeAsync();
            await Playlists.DisposeAsync();
            Storage.Dispose();
            Lifecycle.Dispose();
            Updates.Dispose();
            await Core.DisposeAsync();
            await _application.DisposeAsync();
            await _entities.DisposeAsync();
        }
    }

    internal static async Task Until(Func<bool> condition)
    {
        for (var waited = 0; !condition() && waited < 5000; waited += 20)
            await Task.Delay(20);
    }

    [Fact]
    public async Task A_library_and_a_playlist_made_before_quitting_are_listed_again_after_a_restart()
    {
        var product = $"Tests {Guid.NewGuid()}";
        string[] items = ["Welcome", "Offering"];
        try
        {
            await using (var run = await Run.StartAsync(product))
            {
                run.Libraries.Add("Songs");
                var sunday = run.Playlists.AddNewPlaylist("Sunday");
                for (var i = 0; i < items.Length; i++)
                    sunday.AddPlaceholderPlaylistItem(items[i], i);
            }

            await using var restarted = await Run.StartAsync(product);
            await Until(() => restarted.Libraries.Count > 0 && restarted.Playlists.Any(p => p.Count() == 2));

            Assert.Equal("Songs", Assert.Single(restarted.Libraries).Name);
            var playlist = Assert.IsType<GeneralPlaylist>(Assert.Single(restarted.Playlists));
            Assert.Equal("Sunday", playlist.Name);
            Assert.Equal(items, playlist.Select(item => Assert.IsType<PlaceholderCue>(item).Name));
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
        }
    }

    [Fact]
    public async Task A_timer_edit_arriving_from_core_clears_the_undo_history_and_is_not_sent_back()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var fromCore = new System.Reactive.Subjects.Subject<DocumentPatch>();
        Fake? sent = null;
        try
        {
            await using var run = await Run.StartAsync(product, core => Fake.Of<IDocumentService>(out sent, (method, args) =>
                method.Name == "get_" + nameof(IDocumentService.WhenPatchReceived) ? System.Reactive.Linq.Observable.Merge(core.WhenPatchReceived, fromCore) : method.Invoke(core, args)));
            var timers = run.Timers.DocumentId;
            int Sends() => sent!.Calls.Count(call => call.Name == nameof(IDocumentService.PatchAsync) && ((DocumentPatch)call.Args[0]!).DocumentId == timers);
            run.Timers.Timers.AddNewElapsedTimer("Service");
            await Until(() => Sends() == 1);
            var undoable = run.Timers.UndoStack.CanUndo;

            // Another device removes the timer: Core hands its document on as a patch.
            var held = (await run.Core.ReadSnapshotAsync(timers, DocumentScope.Shared, 0)).Snapshot;
            using (var elsewhere = ((IDocFactory<ITimersDocumentDoc>)run.Documents).CreateInstance(held, 99))
            {
                elsewhere.Timers.Clear();
                fromCore.OnNext(new DocumentPatch(timers, elsewhere.ExportFullSnapshot()));
            }
            await Until(() => run.Timers.Timers.Count == 0 && !run.Timers.UndoStack.CanUndo);
            await run.Updates.FlushAsync(TimeSpan.FromSeconds(5));

            Assert.True(undoable);
            Assert.Empty(run.Timers.Timers);
            Assert.False(run.Timers.UndoStack.CanUndo);
            Assert.Equal(1, Sends());
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
        }
    }
}
