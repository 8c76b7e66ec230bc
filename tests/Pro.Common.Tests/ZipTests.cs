/*
 * Checks that ZipHelper round-trips a folder tree with its subfolders and file bytes, and that
 * ZipService leaves named folders out of the archive. It also checks that BundlePathStrategy turns
 * absolute or parent-relative paths into entry names.
 */
using Pro.Common.Utility;
using Pro.Common.Utility.Zip;

namespace Pro.Common.Tests;

public class ZipTests {
    [Fact]
    public void ZipFolderThenUnzipRestoresTheTree() {
        var root = Path.Combine(Path.GetTempPath(), $"zip-{Guid.NewGuid():N}");
        var source = Path.Combine(root, "src");
        Directory.CreateDirectory(Path.Combine(source, "Media"));
        File.WriteAllText(Path.Combine(source, "Song.pro"), "song");
        File.WriteAllBytes(Path.Combine(source, "Media", "a.bin"), new byte[] { 1, 2, 3 });
        var archive = Path.Combine(root, "out.proBundle");

        ZipHelper.ZipFolder(source, archive);
        var target = Path.Combine(root, "dst");
        ZipHelper.UnzipFile(archive, target);

        Assert.Equal("song", File.ReadAllText(Path.Combine(target, "Song.pro")));
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(target, "Media", "a.bin")));

        // Excluded folders stay out of the archive.
        new ZipService().ZipFolderExcluding(source, archive, new[] { "Media" });
        var excluded = Path.Combine(root, "dst2");
        ZipHelper.UnzipFile(archive, excluded);
        Assert.True(File.Exists(Path.Combine(excluded, "Song.pro")));
        Assert.False(Directory.Exists(Path.Combine(excluded, "Media")));
        Directory.Delete(root, true);
    }

    [Fact]
    public void BundleStrategyDropsDriveAndRootFromEntryNames() {
        var strategy = new BundlePathStrategy();
        // The drive and root are dropped and separators become the platform's. Leading ".."
        // segments are dropped as well, so entry names stay below the extract folder.
        Assert.Equal(Path.Combine("Users", "a", "b.jpg"), strategy.GetRelativePath(@"C:\Users\a\b.jpg"));
        Assert.Equal(Path.Combine("x", "y.pro"), strategy.GetRelativePath("../x/y.pro"));
    }
}
