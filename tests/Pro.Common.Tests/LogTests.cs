/*
 * Tests the static Log through its BreadcrumbCallback. Capture subscribes a handler, runs the
 * logging action and unsubscribes again. It keeps only messages that contain the marker, so
 * entries logged by other code during the test are ignored, and it restores MinimumLevel so one
 * test's level doesn't leak into others.
 */
using Pro.Common.Logging;

namespace Pro.Common.Tests;

public class LogTests
{
    private static List<(string Type, string Message)> Capture(Action log, string marker)
    {
        var entries = new List<(string, string)>();
        Action<string, string, string> callback = (type, _, message) =>
        {
            if (message.Contains(marker))
            {
                // The lock guards against the callback being called from several threads at once.
                lock (entries) entries.Add((type, message));
            }
        };
        var previousLevel = Log.MinimumLevel;
        Log.BreadcrumbCallback += callback;
        try
        {
            log();
        }
        finally
        {
            Log.BreadcrumbCallback -= callback;
            Log.MinimumLevel = previousLevel;
        }

        return entries;
    }

    [Fact]
    public void EntriesBelowTheMinimumLevelAreDropped()
    {
        var entries = Capture(() =>
        {
            Log.MinimumLevel = Log.Level.Warning;
            Log.Debug("level-test debug");
            Log.Info("level-test info");
            Log.Warning("level-test warning");
            Log.Error("level-test error");
        }, "level-test");

        // Level names come through in upper case, and Debug and Info fall below Warning.
        Assert.Equal([("WARNING", "level-test warning"), ("ERROR", "level-test error")], entries);
    }

    [Fact]
    public void FillsNumberedAndNamedHoles()
    {
        var entries = Capture(() =>
        {
            new Logger().Info("format-test [{0}] {1:0.0}", "A", 2.25);
            Log.Warning("format-test [{LogCategory}] {Count} item(s) {{kept}}", "Audio", 3);
        }, "format-test");

        // 2.25 formatted with 0.0 gives 2.3. Logger instances reach the same callback as the
        // static Log.
        Assert.Equal("format-test [A] 2.3", entries[0].Message);
        // Named holes take the arguments in order, so LogCategory becomes Audio and Count becomes
        // 3, while doubled braces become literal braces.
        Assert.Equal("format-test [Audio] 3 item(s) {kept}", entries[1].Message);
    }
}
