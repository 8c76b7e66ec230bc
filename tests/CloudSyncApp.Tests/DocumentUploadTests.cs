/*
 * Runs the cloud sync client against a local HttpListener that acts as both the signing service
 * and the storage server. Each test starts a listener on the shared loopback Root and queues
 * canned replies with Serve. It then drives a Document, DataFile or Library, waits for the server
 * task and inspects the recorded requests in arrival order. Root is computed once, and the
 * settings file it writes points the client's service and storage URLs under that root, so the
 * client and every listener agree on the address.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using CloudSyncApp.BusinessLogicLayer;
using CloudSyncApp.Enum;

namespace CloudSyncApp.Tests;

public class DocumentUploadTests
{
    /// <summary>
    /// One captured request: the HTTP method, the URL path without its query, the Authorization and
    /// Content-Type headers, and the whole body, read before the reply is written.
    /// </summary>
    private sealed record Received(string Method, string Path, string? Authorization, string? ContentType, byte[] Body);

    // The cloud client reads its addresses once from the application settings: every test's listener
    // takes this one loopback address. The explicit static constructor has them written before the
    // first test, also one that starts no listener.
    private static readonly string Root = Configure();

    static DocumentUploadTests() { }

    /// <summary>
    /// Finds a free loopback port and writes a temporary settings file whose service URL is root
    /// plus "api" and storage URL is root plus "storage". This is why the tests expect paths
    /// beginning /api/ and /storage/.
    /// </summary>
    private static string Configure()
    {
        int port;
        // Port 0 makes the system choose a free port; the probe is stopped at once so each test's
        // HttpListener can bind that same port.
        using (var probe = new TcpListener(IPAddress.Loopback, 0)) { probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop(); }
        string root = $"http://127.0.0.1:{port}/";
        string config = Path.Combine(Directory.CreateTempSubdirectory("cloudsync").FullName, "app.config");
        File.WriteAllText(config, $"""
            <?xml version="1.0" encoding="utf-8"?>
            <configuration><appSettings>
              <add key="CLOUD_SERVICE_URL" value="{root}api" />
              <add key="CLOUD_STORAGE_URL" value="{root}storage" />
              <add key="CLOUD_CONSUMER_KEY" value="consumer" />
              <add key="CLOUD_CONSUMER_SECRET" value="secret" />
            </appSettings></configuration>
            """);
        // Points the AppDomain's configuration file at the temporary file, so the client's
        // appSettings lookups read these four keys.
        AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", config);
        return root;
    }

    /// <summary>
    /// Answers exactly one request per reply, in the given order, on a pool thread. GetContext
    /// blocks, so the task completes only after every reply is sent, which is what each test's
    /// 10-second Wait checks. Fewer requests than replies leave the task blocked and the Wait
    /// returns false.
    /// </summary>
    private static Task Serve(HttpListener listener, List<Received> received, params (int Status, string Body)[] replies) => Task.Run(() =>
    {
        foreach (var reply in replies)
        {
            HttpListenerContext context = listener.GetContext();
            using var body = new MemoryStream();
            // The request body is drained before replying, so the recorded bytes are the complete
            // upload.
            context.Request.InputStream.CopyTo(body);
            received.Add(new Received(context.Request.HttpMethod, context.Request.Url!.AbsolutePath, context.Request.Headers["Authorization"], context.Request.ContentType, body.ToArray()));
            context.Response.StatusCode = reply.Status;
            context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(reply.Body));
            context.Response.Close();
        }
    });

    /// <summary>
    /// Returns the folder, not the file: the tests pass it to Upload together with a RelativePath
    /// that names the file inside it.
    /// </summary>
    private static string WriteDocument(string name, byte[] content)
    {
        string dir = Directory.CreateTempSubdirectory("cloudsync").FullName;
        File.WriteAllBytes(Path.Combine(dir, name), content);
        return dir;
    }

    [Fact]
    public void Upload_AsksServiceToSignThenPutsFileToStorage()
    {
        byte[] content = Encoding.UTF8.GetBytes("presentation bytes");
        string dir = WriteDocument("song.pro6", content);
        var received = new List<Received>();
        using var listener = new HttpListener();
        listener.Prefixes.Add(Root);
        listener.Start();
        // The first reply is the signing service's JSON describing the PUT to make; the second is
        // storage's empty 200 for that PUT.
        Task server = Serve(listener, received,
            (200, """{"HTTPMethod":"PUT","Resource":"/bucket/lib/song.pro6","ContentType":"application/octet-stream","ContentLength":18,"Date":"Mon, 01 Jan 2024 10:00:00 +0000","Authorization":"AWS key:signature","ContentMD5":"","RVFileID":7}"""),
            (200, ""));

        var document = new Document { ID = 7, RelativePath = "/song.pro6", RelativePathPrefix = "lib/", Size = content.Length };
        // Upload's four numbers reach the sign form as RVAccountID, RVCollectionID,
        // RVApplicationID and RVLibraryID, in that order, and the document ID 7 becomes RVAPIID.
        document.Upload(1, 2, 3, 4, dir);

        Assert.True(server.Wait(TimeSpan.FromSeconds(10)));
        Received sign = received[0];
        Assert.Equal("POST", sign.Method);
        Assert.Equal("/api/files/upload", sign.Path);
        Assert.StartsWith("OAuth ", sign.Authorization);
        Assert.Contains("oauth_signature=", sign.Authorization);
        string form = Encoding.UTF8.GetString(sign.Body);
        Assert.StartsWith("HTTPMethod=PUT&", form);
        // Fields are compared as whole &-separated items, so only HTTPMethod's leading position
        // matters. "presentation bytes" is 18 bytes, giving ContentLength=18, and the slash in the
        // relative path is form-encoded as %2F.
        foreach (string part in new[] { "ContentLength=18", "RVRelativePath=%2Fsong.pro6", "RVAccountID=1", "RVCollectionID=2", "RVFileType=1", "RVApplicationID=3", "RVLibraryID=4", "RVAPIID=7" })
            Assert.Contains(part, form.Split('&'));

        Received put = received[1];
        Assert.Equal("PUT", put.Method);
        // The PUT targets the storage URL followed by the Resource from the sign reply and carries
        // the reply's Authorization value unchanged.
        Assert.Equal("/storage/bucket/lib/song.pro6", put.Path);
        Assert.Equal("AWS key:signature", put.Authorization);
        Assert.Equal(content, put.Body);
    }

    [Fact]
    public void Upload_RefusedByService_IsListedAsFailedToSync()
    {
        string dir = WriteDocument("refused.pro6", Encoding.UTF8.GetBytes("other bytes"));
        var received = new List<Received>();
        using var listener = new HttpListener();
        listener.Prefixes.Add(Root);
        listener.Start();
        // Only one reply is queued: a 403 from the signing step.
        Task server = Serve(listener, received, (403, ""));

        var document = new Document { ID = 8, RelativePath = "/refused.pro6", RelativePathPrefix = "lib/", Size = 11 };
        document.Upload(1, 2, 3, 4, dir);

        Assert.True(server.Wait(TimeSpan.FromSeconds(10)));
        // Exactly one request means no PUT followed the refused signing step.
        Assert.Single(received);
        Assert.Contains("refused.pro6", CloudSyncHelper.FilesFailedToSync);
    }

    [Fact]
    public void DataFile_UnderAppDataWithBackslashLedRemainder_GetsOneLeadingSlash()
    {
        // A root stored without its last separator leaves the file's remainder starting with '\'.
        string file = CloudSyncHelper.GetAppDataFolders(6).ProAppData + "\\sync.log";
        File.WriteAllText(file, "log");
        try
        {
            // The file is joined to profile 6's app-data folder with a backslash, and the expected
            // relative path has exactly one leading slash.
            DataFile dataFile = DataFile.GetDataFile(6, file, 2, 3, CloudFileType.RVCloudFileTypeData);

            Assert.Equal("/sync.log", dataFile.RelativePath);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void Merge_DocumentDeletedInTheCloudAndMissingLocally_IsNotDownloaded()
    {
        var received = new List<Received>();
        using var listener = new HttpListener();
        listener.Prefixes.Add(Root);
        listener.Start();
        // The library reply lists document 9 as deleted in the cloud and document 10 as live.
        Task server = Serve(listener, received,
            (200, """{"id":5,"documents":[{"id":9,"relativePath":"/gone.pro6","deleted":true},{"id":10,"relativePath":"/new.pro6","deleted":false}]}"""));

        var library = new Library { ID = 5 };
        library.FetchData();
        Assert.True(server.Wait(TimeSpan.FromSeconds(10)));
        // MergeProFiles gets an empty local file list. The deleted document therefore stays at
        // None and only the live one is marked for Download.
        library.MergeProFiles(new List<string>(), 2, 3);

        Assert.Equal("/api/libraries/5", received.Single().Path);
        Assert.Equal(new[] { ("/gone.pro6", SyncOperations.None), ("/new.pro6", SyncOperations.Download) },
            library.LibraryDataInfo.Documents.Select(d => (d.RelativePath, d.Operation)));
    }
}
