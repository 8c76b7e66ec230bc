/*
 * Writes a diagnostic snapshot of the active workspace to the log: its name, its path, whether it
 * is cloud-backed, the current sync state, and a fixed-width table of each document entry with
 * decoded version vectors. The whole report is built in a StringBuilder first and then logged one
 * line at a time.
 */
using Pro.CoreApplication.Workspace;
using Pro.Common.Logging;
using Pro.Loro;
using ProPresenter.DO.CommonPathsWrapper;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ProPresenter.Data;

public class WorkspaceInfoDumper : IWorkspaceInfoDumper
{
    private readonly IDocumentDiagnosticsProvider _documentInfoProvider;
    private readonly ICommonPathsWrapper _commonPaths;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly ILogger _logger;

    public WorkspaceInfoDumper(
        IDocumentDiagnosticsProvider documentInfoProvider,
        ICommonPathsWrapper commonPaths,
        ICloudWorkspaceService cloudWorkspaceService,
        ILogger logger)
    {
        _documentInfoProvider = documentInfoProvider;
        _commonPaths = commonPaths;
        _cloudWorkspaceService = cloudWorkspaceService;
        _logger = logger;
    }

    public async Task DumpWorkspaceInfoAsync()
    {
        // Only the first active workspace is reported; if there is none, the fields show N/A.
        var activeWorkspace = _commonPaths.Workspaces.FirstOrDefault(w => w.Active);

        // Perfom each await before StringBuilder.AppendLine to be able to freely switch threads in the middle of the method and not to concern about thread safety of the StringBuilder.
        StringBuilder infoBuilder = new();
        infoBuilder.AppendLine("=== Workspace Info Dump ===");
        infoBuilder.AppendLine($"    Name: {activeWorkspace?.Name ?? "N/A"}");
        infoBuilder.AppendLine($"    Path: {activeWorkspace?.Path ?? "N/A"}");
        infoBuilder.AppendLine($"   Cloud: {(activeWorkspace?.CloudId is null ? "NO" : "YES")}");
        ISyncStatus syncStatus = null;
        try
        {
            // Waits at most three seconds for the first sync status. On a timeout, any other
            // exception or an empty sequence, syncStatus stays null and is reported as unknown.
            syncStatus = await _cloudWorkspaceService.WhenSyncingChanged
                .Timeout(TimeSpan.FromSeconds(3))
                .FirstOrDefaultAsync();
        }
        catch
        {
            // Timeouts occur in case of no internet connection, when registration is not authorized, etc.
        }

        // Arms are checked in order. A paused status reads paused whatever its type, and a stalled
        // incomplete-media status reads media stalled even if its list is also stale. Any other
        // non-null status reads active.
        var syncStatusDescription = syncStatus switch
        {
            { IsPaused: true } => "paused",
            BlockedSync => "blocked",
            CloudTerminatedSync => "cloud sync terminated by the server",
            ConnectionRefusedSync => "connection refused",
            UpgradeRequiredSync { RequiredVersion: var version } => $"upgrade required ({version ?? "version unknown"})",
            MigratingSync => "migrating",
            IncompleteMediaSync { Stalled: true } => "media stalled",
            IncompleteMediaSync { MediaListStale: true } => "media list stale",
            IncompleteMediaSync => "media incomplete",
            null => "unknown",
            _ => "active"
        };
        infoBuilder.AppendLine($"   Sync state: {syncStatusDescription}");
        infoBuilder.AppendLine();

        // Columns: UUID | KIND | LAST_SENT_VV | CURRENT_VV | STATUS | FILE_NAME
        infoBuilder.AppendLine($"   {"UUID",-37} {"KIND",-20} {"LAST SENT VV",-45} {"CURRENT VV",-45} {"STATE",-12} {"FILE NAME"}");
        infoBuilder.AppendLine($"   {"====",-37} {"====",-20} {"============",-45} {"==========",-45} {"=====",-12} {"========="}");
        foreach (var (uuid, kind, documentName, sentToCore, lastSentVersionVector, currentVersionVector) in _documentInfoProvider.GetDocumentInfoEntries())
        {
            var lastVv = $"last [{FormatVersionVector(lastSentVersionVector)}]";
            var currentVv = $"current [{FormatVersionVector(currentVersionVector)}]";
            var state = sentToCore ? "sent" : "pending";
            infoBuilder.AppendLine($"   {uuid,-37} {kind ?? "unknown",-20} {lastVv,-45} {currentVv,-45} {state,-12} {documentName ?? "N/A"}");
        }

        infoBuilder.AppendLine("=== End Workspace Info Dump ===");

        // RemoveEmptyEntries drops blank lines, including the one added after the sync state, so
        // every logged line has text.
        var lines = infoBuilder.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        foreach (var line in lines)
        {
            _logger.Info("Workspace info: {0}", line);
        }
    }

    private static string FormatVersionVector(byte[]? versionVectorBytes)
    {
        if (versionVectorBytes is null)
        {
            return "N/A";
        }

        try
        {
            // The decoded vector is disposed after reading. A map with entries A→3 and B→5 formats
            // as A:3, B:5, and a decode failure returns error instead of throwing.
            using var vv = VersionVector.Decode(versionVectorBytes);
            var hashMap = vv.ToHashmap();
            return string.Join(", ", hashMap.Select(kvp => $"{kvp.Key}:{kvp.Value}"));
        }
        catch
        {
            return "error";
        }
    }
}
