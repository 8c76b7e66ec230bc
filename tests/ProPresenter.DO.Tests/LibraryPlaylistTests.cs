using System.Reactive.Disposables;
using System.Reflection;
using Pro.Common.Dispatcher;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.Loro;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Playlists;
using static ProPresenter.DO.Tests.OutputAndServicesTests;
using static ProPresenter.DO.Tests.CalendarActionBindingTests;

namespace ProPresenter.DO.Tests;

// The library's playlists kept in the library playlist document through its document syncer.
public class LibraryPlaylistTests
{
    [Fact]
    public void A_new_playlist_is_written_to_the_library_document_and_a_library_bound_to_that_document_loads_it()
    {
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var documents = new DocumentFactory(values, values.Scheduler);
        byte[] shared, device;
        using (var remote = ((IDocFactory<IPlaylistDocumentDoc>)documents).CreateInstance(1))
        using (var local = ((IDocFactory<IPlaylistLocalDocumentDoc>)documents).CreateInstance(1))
        {
            // Core seeds the root of the library's tree.
            remote.Playlists.CreateRoot(Guid.NewGuid(), 0);
            Open(values, remote, local).AddNewPlaylist("Sunday");
            shared = remote.ExportFullSnapshot();
            device = local.ExportFullSnapshot();
        }

        using var loadedRemote = ((IDocFactory<IPlaylistDocumentDoc>)documents).CreateInstance(shared, 2);
        using var loadedLocal = ((IDocFactory<IPlaylistLocalDocumentDoc>)documents).CreateInstance(device, 2);
        var loaded = Open(values, loadedRemote, loadedLocal);

        Assert.Equal("Sunday", Assert.Single(loaded).Name);
    }

    /// <summary>A library whose folder change completes with the given documents as its synced ones.</summary>
    private static LibraryPlaylistCollection Open(ValuesFactory values, IPlaylistDocumentDoc remote, IPlaylistLocalDocumentDoc local)
    {
        var merged = new MergedEntityFactory(values, new SilentErrorReporter(), values.Scheduler);
        // The syncer factories hand over the documents as stored ones, as Core's syncers do.
        var syncers = Answering.Of<IEntityDocumentSyncerFactory>((_, args) =>
        {
            ((Delegate)args![1]!).DynamicInvoke(remote, false);
            return null;
        });
        var localSyncer = Answering.Of<ILocalDocumentSyncer<IPlaylistLocalDocumentDoc>>((method, _) => method.Name == "get_Document" ? local : null);
        var provider = Answering.Of<IProPresenterDOFactoryProvider>((method, _) => method.Name switch
        {
            "get_EntityFactory" => values,
            "get_MergedEntityFactory" => merged,
            "get_EntityDocumentSyncerFactory" => syncers,
            "get_LocalDocumentSyncerFactory" => Answering.Of<ILocalDocumentSyncerFactory>((_, _) => localSyncer),
            _ => null,
        });
        var prompt = new FolderPrompt();
        // The services a general playlist only holds on to are left out.
        var library = new LibraryPlaylistCollection(Inert.Of<Events.IApplicationEventPublisher>(), null!, null!, values,
            Inert.Of<Pro.Common.Logging.ILogger>(), null!, null!, new ImmediateUi(), Inert.Of<Pro.Common.FeatureFlag.IFlagService>(), provider,
            Inert.Of<Pro.DO.Triggering.IActionBinderFactory>(), prompt);
        prompt.CompleteChange();
        return library;
    }

    /// <summary>Answers each call through the given function.</summary>
    public class Answering : DispatchProxy
    {
        private Func<MethodInfo, object?[]?, object?> _answer = (_, _) => null;

        public static T Of<T>(Func<MethodInfo, object?[]?, object?> answer)
        {
            var proxy = Create<T, Answering>();
            ((Answering)(object)proxy!)._answer = answer;
            return proxy;
        }

        protected override object? Invoke(MethodInfo? method, object?[]? args) => _answer(method!, args);
    }

    private sealed class FolderPrompt : IChangeDirectoryPrompt
    {
        private ChangeDirectoryListener? _listener;

        public IDisposable RegisterDelegate(ChangeDirectoryListener listener)
        {
            _listener = listener;
            return Disposable.Empty;
        }

        public Task PrepareChangeAsync() => _listener!.StartAsync();

        public void CompleteChange() => _listener!.Complete();
    }
}
