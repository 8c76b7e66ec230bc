using System.IO.Abstractions;
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Data.Crdt;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Handlers;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Librarian;
using DocumentRelocation = Pro.Entity.Persistence.DocumentRelocation;
using Run = ProPresenter.Tests.KeptEditsTests.Run;

namespace ProPresenter.Tests;

// Libraries and their presentations edited as the library view model edits them, on the core and
// Loro stand-ins, and kept after a restart. The libraries are made in a first run; the presentations
// are .pro files imported into their folders in the next, before the libraries load (one arriving
// in a loaded library is listed through WPF's dispatcher).
[Collection("Core application stand-in")]
public class LibraryTests
{
    /// <summary>Imports a .pro file of the presentation into the library folder through 038's handler and its result.</summary>
    private static async Task Import(Run run, string library, params string[] names)
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        var handler = new ProPresentationHandler(null!, run.Workspaces, new CorePresentationImportProjector(run.Core, run.Storage), run.Catalog, run.Paths, new FileSystem());
        var requests = names.Select(name =>
        {
            File.WriteAllBytes(Path.Combine(folder, name + ".pro"), new Presentation { Name = name }.ToByteArray());
            return new FileImportRequest(Path.Combine(folder, name + ".pro")) { TargetFolder = Path.Combine(run.Paths.Libraries, library), AsksAboutSameNameMedia = false };
        });
        var process = new ImportProcess(requests, [handler], null!, null!, null!, null!, null!, null!, null!, false, null!, null!, null);
        foreach (var request in process.Requests)
        {
            IImportResult? result = null;
            await handler.HandleAsync(process, null!, [request], (_, _) => { }, (_, _, handled) => result = handled, (_, _) => { });
            await result!.CompleteImportAsync(process, request, request.FinalName, null!);
        }
        Directory.Delete(folder, true);
    }

    /// <summary>The run after the one that made the libraries, one of them holding the presentations imported.</summary>
    private static async Task<Run> StartAsync(string product, string[] libraries, string library, params string[] presentations)
    {
        await using (var made = await Run.StartAsync(product))
        {
            foreach (var name in libraries)
                made.Libraries.Add(name);
        }
        var run = await Run.StartAsync(product, beforeLibraries: run => Import(run, library, presentations));
        await KeptEditsTests.Until(() => run.Libraries.FindLibrary(library)?.Count == presentations.Length);
        return run;
    }

    /// <summary>A row's name: its file's name, taking '\' as a separator.</summary>
    private static string NameOf(DocumentCue row) => row.Name[(row.Name.LastIndexOf('\\') + 1)..];

    /// <summary>Each library the collection lists with its rows, as "library/presentation".</summary>
    private static string[] Listed(Run run)
        => run.Libraries.SelectMany(library => library.Select(row => $"{library.Name}/{NameOf(row)}").DefaultIfEmpty($"{library.Name}/")).Order().ToArray();

    /// <summary>The presentations Core's catalog holds, by logical path (taking '\' as a separator).</summary>
    private static async Task<string[]> InCore(Run run)
        => (await run.Core.ReadWorkspaceAsync()).Documents.OfType<WorkspaceCollectionDocumentDescriptor>()
            .Where(document => document.DocumentType == DocumentType.Presentation).Select(document => document.LogicalPath.Replace('\\', '/')).Order().ToArray();

    private static async Task Restarted(string product, string[] listed)
    {
        await using var run = await Run.StartAsync(product);
        await KeptEditsTests.Until(() => Listed(run).SequenceEqual(listed));
        Assert.Equal(listed, Listed(run));
    }

    /// <summary>The file system the deletion reads the libraries' paths with: 020's RelativePath joins with '\', a separator as on Windows.</summary>
    private sealed class WindowsSeparators : FileSystem
    {
        public override IPath Path => new Separators(this);

        private sealed class Separators(IFileSystem fileSystem) : PathWrapper(fileSystem)
        {
            public override string GetFullPath(string path) => base.GetFullPath(path.Replace('\\', '/'));

            public override bool IsPathRooted(string? path) => base.IsPathRooted(path?.Replace('\\', '/'));
        }
    }

    [Fact]
    public async Task A_deleted_library_is_gone_from_the_collection_and_from_core_and_after_a_restart()
    {
        var product = $"Tests {Guid.NewGuid()}";
        try
        {
            await using (var run = await StartAsync(product, ["Songs", "Hymns"], "Songs", "Amazing Grace"))
            {
                // As LibraryVM's OnDeleteLibraryCommandAsync calls it, once the user confirmed.
                var deletion = new LibraryDeletionService(run.Core, run.Updates, run.Storage, run.Documents, null!, run.Paths, new WindowsSeparators(), run.Ui, run.Lifecycle, new Logger());
                await deletion.DeleteLibrariesAsync([run.Libraries.FindLibrary("Songs")], Guid.NewGuid());

                Assert.Equal(["Hymns/"], Listed(run));
                Assert.Empty(await InCore(run));
            }
            await Restarted(product, ["Hymns/"]);
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
        }
    }

    [Fact]
    public async Task A_renamed_library_is_listed_under_its_new_name_with_its_presentation_after_a_restart()
    {
        var product = $"Tests {Guid.NewGuid()}";
        try
        {
            await using (var run = await StartAsync(product, ["Hymns"], "Hymns", "Amazing Grace"))
            {
                await run.Libraries.FindLibrary("Hymns").RenameAsync("Classics");

                Assert.Equal(["Classics/Amazing Grace"], Listed(run));
                Assert.Equal(["Classics/Amazing Grace"], await InCore(run));
            }
            await Restarted(product, ["Classics/Amazing Grace"]);
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
        }
    }

    [Fact]
    public async Task A_presentation_renamed_or_moved_to_another_library_and_one_not_deleted_show_so_in_the_collection_and_in_core_and_after_a_restart()
    {
        var product = $"Tests {Guid.NewGuid()}";
        string[] expected = ["Hymns/It Is Well", "Songs/Amazing Grace (Chris Tomlin)", "Songs/Be Thou My Vision"];
        try
        {
            await using (var run = await StartAsync(product, ["Songs", "Hymns"], "Songs", "Amazing Grace", "Be Thou My Vision", "It Is Well"))
            {
                var (songs, hymns) = (run.Libraries.FindLibrary("Songs"), run.Libraries.FindLibrary("Hymns"));
                DocumentCue Row(string name) => songs.Single(row => NameOf(row) == name);

                var renamed = await ((Library)songs).RenamePresentationWithoutPromptAsync(Row("Amazing Grace"), "Amazing Grace (Chris Tomlin)");
                // The stand-in keeps an imported .pro as its bytes, which no presentation document loads
                // from (Core converts it): the unloaded row's document can't be materialized to be deleted.
                var deleted = await songs.RemoveAsync(Row("Be Thou My Vision"));
                var moved = await songs.MoveToAsync(Row("It Is Well"), hymns, "It Is Well", LibraryMoveOrigin.User);

                Assert.Equal(DocumentRelocation.Relocated, renamed);
                Assert.False(deleted);
                Assert.True(moved);
                Assert.Equal(expected, Listed(run));
                Assert.Equal(expected, await InCore(run));
            }
            await Restarted(product, expected);
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
        }
    }
}
