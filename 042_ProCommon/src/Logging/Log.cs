using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Pro.Common.Logging;

/// <summary>
/// The application's log. Each entry is written as one timestamped trace line and handed to
/// <see cref="BreadcrumbCallback"/> (logged type, build configuration, message). Entries below
/// <see cref="MinimumLevel"/> are dropped; debug entries are kept in debug builds only.
/// </summary>
public static class Log
{
#if DEBUG
    private const string BuildConfiguration = "Debug";
#else
    private const string BuildConfiguration = "Release";
#endif

    internal enum Level { Debug, DebugWarning, Info, Warning, Error, FatalError }

    internal static Level MinimumLevel { get; set; } =
#if DEBUG
        Level.Debug;
#else
        Level.Info;
#endif

    /// <summary>Receives every written entry as (logged type, build configuration, message).</summary>
    public static Action<string, string, string>? BreadcrumbCallback { get; set; }

    public static void Debug(string message, params object[] args) => Write(Level.Debug, "DEBUG", message, args);

    public static void DebugWarning(string message, params object[] args) => Write(Level.DebugWarning, "DEBUG WARNING", message, args);

    public static void Info(string message, params object[] args) => Write(Level.Info, "INFO", message, args);

    public static void Warning(string message, params object[] args) => Write(Level.Warning, "WARNING", message, args);

    public static void Warning(Exception exception) => Write(Level.Warning, "WARNING", exception.ToString(), []);

    public static void Error(string message, params object[] args) => Write(Level.Error, "ERROR", message, args);

    public static void Error(Exception exception) => Write(Level.Error, "ERROR", exception.ToString(), []);

    public static void Error(Exception exception, string message, params object[] args) =>
        Write(Level.Error, "ERROR", Format(message, args) + Environment.NewLine + exception, []);

    public static void FatalError(string message, params object[] args) => Write(Level.FatalError, "FATAL ERROR", message, args);

    private static void Write(Level level, string type, string message, object[] args)
    {
        if (level < MinimumLevel)
        {
            return;
        }

        string text = Format(message, args);
        Trace.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{type}] {text}");
        BreadcrumbCallback?.Invoke(type, BuildConfiguration, text);
    }

    private static readonly Regex Hole = new(@"\{\{|\}\}|\{([^{}:,]+)([^{}]*)\}");

    /// <summary>
    /// Fills numbered holes ({0}) by index and named holes ({Count}) in order of appearance; a
    /// message without arguments is kept as it is.
    /// </summary>
    internal static string Format(string message, object[]? args)
    {
        if (args is null || args.Length == 0)
        {
            return message;
        }

        int next = 0;
        return Hole.Replace(message, m =>
        {
            if (m.Value is "{{" or "}}")
            {
                return m.Value.Substring(1);
            }

            int index = int.TryParse(m.Groups[1].Value, out int number) ? number : next++;
            return index < args.Length ? string.Format("{0" + m.Groups[2].Value + "}", args[index]) : m.Value;
        });
    }
}
