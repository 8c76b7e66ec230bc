/*
 * Holds an exception together with a list of file paths; ReportFile and MiniDumpFile pick entries
 * by file extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Pro.Reporting;

public class Crash : List<string>
{
    public Exception? Exception { get; }

    /// <summary>
    /// Empty string rather than null when no entry ends with the extension.
    /// </summary>
    public string ReportFile => GetEntryFromExtension(@".crash") ?? string.Empty;

    public string MiniDumpFile => GetEntryFromExtension(@".mdmp") ?? string.Empty;

    public Crash(Exception? exception)
    {
        Exception = exception;
    }

    public Crash(Exception? exception, params string[] files)
    {
        Exception = exception;
        foreach (var file in files)
        {
            Add(file);
        }
    }

    public IEnumerable<string> GetValidFiles()
    {
        // Where is deferred, so File.Exists runs when the result is enumerated, not when this
        // method is called.
        return this.Where(f => !string.IsNullOrEmpty(f) && File.Exists(f));
    }

    public string? GetEntryFromExtension(string extension)
    {
        // First match in list order wins: with "a.crash" then "b.crash" added, "a.crash" is
        // returned.
        return this.FirstOrDefault(k => k.EndsWith(extension));
    }
}
