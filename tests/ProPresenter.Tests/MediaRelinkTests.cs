using System.Runtime.CompilerServices;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Handlers;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Media;

namespace ProPresenter.Tests;

// Runs on the core application stand-in (stubs/CoreApplicationNative), published beside the tests.
[Collection("Core application stand-in")]
public class MediaRelinkTests
{
    // The media is made without its constructor (its audio properties take WPF's weak event
    // manager), so its reference id is empty and stays so.
    private static AudioMedia Uninitialized() => (AudioMedia)RuntimeHelpers.GetUninitializedObject(typeof(AudioMedia));

    // The relink the media bin's relink command asks for: the import handler points the asset the
    // media holds at the chosen file; a media whose asset the core does not hold fails alone.
    [Fact]
    public async Task Relinked_media_is_found_under_its_new_file_and_one_the_core_does_not_hold_fails()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var folder = Directory.CreateTempSubdirectory().FullName;
        var (old, moved) = (Path.Combine(folder, "Before.mp3"), Path.Combine(folder, "After.mp3"));
        File.WriteAllBytes(old, [1]);
        File.WriteAllBytes(moved, [2]);
        try
        {
            var (core, documents, workspaces) = await CoreStandIn.StartAsync(product);
            var (media, unknown) = (Uninitialized(), Uninitialized());
            media.ApplyAuthoritativeIdentity(media.ID, (await workspaces.ImportMediaAssetAsync(old, media.ID, null, forceManageMedia: false)).AssetId, "1");
            FileImportRequest Relink(FileMediaBase existing) => new(moved) { ExistingMedia = existing, ImportIntent = MediaImportIntent.Relink, OperationId = Guid.NewGuid() };
            var (relink, refused) = (Relink(media), Relink(unknown));
            var results = new Dictionary<IImportRequest, IImportResult>();

            await new CoreMediaImportHandler(null!, workspaces, documents, null!, null!, null!).HandleAsync(
                new ImportProcess([], [], null!, null!, null!, null!, null!, null!, null!, false, null!, null!, null),
                null!, [relink, refused], (_, _) => { }, (request, _, result) => results[request] = result, (_, _) => { });

            Assert.IsType<FileImportResult>(results[relink]);
            Assert.IsType<ErrorResult>(results[refused]);
            Assert.Equal(media.AssetId, Assert.Single((await workspaces.FindMediaNameConflictsAsync([moved], false)).Conflicts).AssetId);
            Assert.Empty((await workspaces.FindMediaNameConflictsAsync([old], false)).Conflicts);
            await documents.DisposeAsync();
            await core.DisposeAsync();
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
            Directory.Delete(folder, true);
        }
    }
}
