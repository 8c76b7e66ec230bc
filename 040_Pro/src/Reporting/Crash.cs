using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace Pro.Reporting;

/// <summary>
/// Collection class for the contents of a crash report. The first item in the
/// collection is considered the primary report and additional files must be
/// added as additional items.
/// </summary>
public class Crash : List<string>
{
    public Exception Exception { get; }

    /// <summary>
    /// Empty string, not null, when no entry ends with ".crash"; the first match wins.
    /// </summary>
    public string ReportFile => GetEntryFromExtension(".crash") ?? string.Empty;

    public string MiniDumpFile => GetEntryFromExtension(".mdmp") ?? string.Empty;

    public Crash(Exception exception)
        => Exception = exception;

    /// <summary>
    /// Files are added in argument order, so the first one becomes the primary report.
    /// </summary>
    public Crash(Exception exception, params string[] files)
    {
        Exception = exception;
        foreach (var item in files)
            Add(item);
    }

    /// <summary>
    /// Paths stay listed even when writing them failed, so readers should use this.
    /// </summary>
    public IEnumerable<string> GetValidFiles()
        => this.Where(f => !string.IsNullOrEmpty(f) && File.Exists(f));

    [return: NotNullIfNotNull(nameof(extension))]
    public string? GetEntryFromExtension(string extension)
        => this.FirstOrDefault(k => k.EndsWith(extension));
}
