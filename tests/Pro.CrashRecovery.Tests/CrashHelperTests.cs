/*
 * Checks that staging crash report files into an existing folder leaves only the given files
 * there. A stale file is removed, and the log appears under its own name with its content.
 */
namespace Pro.CrashRecovery.Tests;

public class CrashHelperTests
{
    [Fact]
    public void StageCrashReportFiles_ReplacesFolderWithGivenFiles()
    {
        var root = Directory.CreateTempSubdirectory().FullName;
        var outDir = Path.Combine(root, "report");
        Directory.CreateDirectory(outDir);
        // Seeds a leftover file, so the single-name assertion below proves that staging clears the
        // folder and does not merge into it.
        File.WriteAllText(Path.Combine(outDir, "stale.txt"), "old");
        var log = Path.Combine(root, "app.log");
        File.WriteAllText(log, "crash");

        CrashHelper.StageCrashReportFiles(outDir, [log]);

        Assert.Equal(["app.log"], Directory.GetFiles(outDir).Select(Path.GetFileName));
        Assert.Equal("crash", File.ReadAllText(Path.Combine(outDir, "app.log")));
    }
}
