using System.IO.Abstractions;
using System.IO.Compression;
using System.Reactive.Concurrency;
using Google.Protobuf;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Data.Crdt;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Handlers;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using DocumentType = Pro.Entity.Persistence.DocumentType;

namespace ProPresenter.Tests;

// The program's own files imported through 038's import handlers and their results, on the core
// application stand-in, into the library that 028's collection storage lists. Telling the UI of
// the imported items runs on WPF's dispatcher and can't run here; what the import leaves in the
// library is asserted instead.
[Collection("Core application stand-in")]
public class CoreImportTests
{
    private static byte[] Song(string name) => new Presentation { Name = name }.ToByteArray();

    private static string Zip(string file, params (string Member, byte[] Data)[] members)
    {
        using var zip = ZipFile.Open(file, ZipArchiveMode.Create);
        foreach (var (member, data) in members)
        {
            using var entry = zip.CreateEntry(member).Open();
            entry.Write(data);
        }
        return file;
    }

    /// <summary>Imports the files on a started core, then reads what the library lists through the
    /// workspace's collection storage and snapshot catalog.</summary>
    private static async Task Import(Func<string, string[]> files, Action<CollectionStorage, CoreWorkspaceSnapshotCatalog> read)
    {
        var product = $"Tests {Guid.NewGuid()}";
        var (core, documents, workspaces) = await CoreStandIn.StartAsync(product);
        var folder = CoreStandIn.SupportFolder(product);
        try
        {
            var errors = Fake.Of<IErrorReporter>(out _);
            var catalog = new CoreWorkspaceSnapshotCatalog(documents, errors);
            await catalog.ActivateAsync();
            using var storage = new CollectionStorage(documents, Fake.Of<IUiScheduler>(out _, (_, _) => ImmediateScheduler.Instance), catalog, errors, new PresentationAvailability());
            var paths = Fake.Of<ICommonPathsWrapper>(out _, (_, _) => Path.Combine(folder, "Libraries"));
            // ImportProcessFactory (its mask handler's collection type needs WPF's WindowsBase) and
            // ImportProcess.StartImport (PresentationCore) don't load here. So the two handlers it
            // builds that take these files are built with its arguments, and each request goes
            // through its handler and then its result, as the process runs them.
            var handlers = new IRequestHandler[]
            {
                new ProPresentationHandler(null!, workspaces, new CorePresentationImportProjector(documents, storage), catalog, paths, new FileSystem()),
                new CoreThemeHandler(workspaces, documents, catalog, null!, storage),
            };
            var requests = files(folder).Select(file => new FileImportRequest(file) { TargetFolder = Path.Combine(folder, "Libraries", "Hymns"), AsksAboutSameNameMedia = false });
            var process = new ImportProcess(requests, handlers, null!, null!, null!, null!, null!, null!, null!, false, null!, null!, null);
            foreach (var request in process.Requests)
            {
                IImportResult? result = null;
                await handlers.First(handler => handler.CanHandle(request)).HandleAsync(process, null!, [request], (_, _) => { }, (_, _, handled) => result = handled, (_, _) => { });
                try
                {
                    // Well before the 30 s a theme import waits for Core to announce its themes.
                    await result!.CompleteImportAsync(process, request, request.FinalName, null!).WaitAsync(TimeSpan.FromSeconds(10));
                }
                // A bundle's result ends by handing what it imported to the UI on WPF's dispatcher.
                catch (NullReferenceException) when (result is CorePresentationBundleImportResult) { }
            }

            read(storage, catalog);
        }
        finally
        {
            await documents.DisposeAsync();
            await core.DisposeAsync();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>What a library's presentations (or the themes) are listed as, and their ids.</summary>
    private static Dictionary<string, Guid> Listed(CollectionStorage storage, ICollectionStorage.ObservationDetails details)
    {
        var listed = new Dictionary<string, Guid>();
        storage.SubscribeForFiles(details, (name, id) => listed[name] = id, _ => { }, (_, _, _) => { }).Dispose();
        return listed;
    }

    private static readonly ICollectionStorage.ObservationDetails Hymns = new() { Folder = "Hymns", DocumentType = DocumentType.Presentation, IncludeUnmaterialized = true };

    private static string ReadBack(CoreWorkspaceSnapshotCatalog catalog, Guid id)
    {
        Assert.True(catalog.TryGetSnapshot(id, out var document));
        return Presentation.Parser.ParseFrom(catalog.ReadSharedSnapshot(document)).Name;
    }

    [Fact]
    public Task Imported_pro_file_and_bundle_are_listed_in_the_library_by_name_and_read_back() => Import(folder =>
    {
        File.WriteAllBytes(Path.Combine(folder, "Be Thou My Vision.pro"), Song("Be Thou My Vision"));
        return [Path.Combine(folder, "Be Thou My Vision.pro"), Zip(Path.Combine(folder, "Hymns.proBundle"), ("Amazing Grace.pro", Song("Amazing Grace")))];
    }, (storage, catalog) =>
    {
        var listed = Listed(storage, Hymns);

        Assert.Equal(["Amazing Grace", "Be Thou My Vision"], listed.Keys.Order());
        Assert.All(listed, entry => Assert.Equal(entry.Key, ReadBack(catalog, entry.Value)));
    });

    [Fact]
    public Task Imported_theme_is_done_at_once_and_listed_where_the_themes_are_read() => Import(folder =>
        [Zip(Path.Combine(folder, "Blue.proTheme"), ("Blue/Theme", new Template.Types.Document { Slides = { new Template.Types.Slide { Name = "Title" } } }.ToByteArray()))],
        (storage, _) => Assert.Equal(["Blue/Theme"], Listed(storage, new() { Folder = string.Empty, DocumentType = DocumentType.Theme, FileName = "Theme", AllowNesting = true }).Keys));
}
