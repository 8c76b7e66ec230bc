/*
 * Checks that NetworkUtils, after scanning the client folder for .pro5 files, copies a client file
 * over its older server copy on commit. The client file is left as it was. Each test works under
 * its own temporary root, which Dispose deletes.
 */
using ProPresenter.UI.Plugin;

namespace ProPresenter.UI.Plugin.Tests;

public class NetworkUtilsTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own uniquely named root.
    /// </summary>
    private readonly string _root = Path.Combine(Path.GetTempPath(), "network-utils-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        Directory.Delete(_root, true);
    }

    [Fact]
    public void A_commit_copies_the_newer_client_file_over_the_older_server_file()
    {
        string client = Path.Combine(_root, "client"), server = Path.Combine(_root, "server");
        Directory.CreateDirectory(client);
        Directory.CreateDirectory(server);
        File.WriteAllText(Path.Combine(server, "Song.pro5"), "old");
        // Moving the server copy an hour into the past makes the client copy the newer one,
        // whatever the file system's timestamp resolution.
        File.SetLastWriteTime(Path.Combine(server, "Song.pro5"), DateTime.Now.AddHours(-1));
        File.WriteAllText(Path.Combine(client, "Song.pro5"), "new");
        var utils = new NetworkUtils(server) { ClientDirectoryPath = client };

        // The scan fills ServerFilestobeModified, which the commit then uses, so the two calls
        // must run in this order.
        utils.UpdateClientDirectory(".pro5", false);
        utils.CommitServerDirectoryChanges(utils.ServerFilestobeModified);

        Assert.Equal("new", File.ReadAllText(Path.Combine(server, "Song.pro5")));
        Assert.Equal("new", File.ReadAllText(Path.Combine(client, "Song.pro5")));
    }
}
