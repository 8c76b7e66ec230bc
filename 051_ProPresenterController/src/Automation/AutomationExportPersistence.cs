/*
 * Resolves where an export is written and keeps the exporter's partial output out of that place
 * until each file is finished. AutomationExportPaths expands a leading tilde against the home
 * folder and insists on a local absolute path. When no destination is given, it picks a free name
 * in the downloads folder, and it refuses any target that already exists. AutomationExportStage
 * creates a dot-prefixed, uniquely named folder beside the destination. The exporter writes into
 * Root, PublishFile moves each finished file into place, and Dispose deletes what is left,
 * recording a failure as a warning instead of throwing.
 */
using System.IO.Abstractions;
using System.IO;

namespace ProPresenter.Controller.Automation;

/// <summary>Resolves caller-visible export paths without changing existing files.</summary>
public sealed class AutomationExportPaths(IFileSystem fileSystem, string downloads, string home)
{
  private readonly IFileSystem fs = fileSystem;
  private readonly string downloads = downloads;
  private readonly string home = home;

  public string? Destination(string? value)
  {
    if (value == null) { return null; }
    // A lone "~" becomes the home folder, and "~/docs" or "~\docs" becomes home combined with
    // "docs". Other tilde forms are left unchanged and then fail the absolute-path check.
    if (value == "~") { value = home; }
    else if ((value.StartsWith("~\\", StringComparison.Ordinal) || value.StartsWith("~/", StringComparison.Ordinal)))
    {
      value = fs.Path.Combine(home, value[2..]);
    }
    // Relative paths and paths rejected by the local-path check are refused with invalid_arguments
    // before GetFullPath normalises segments such as "..".
    if (!fs.Path.IsPathFullyQualified(value) || !AutomationArguments.IsLocalAbsolutePath(value))
    {
      throw new AutomationException("invalid_arguments", "destination must be an absolute path on this computer, not a network path.");
    }
    return fs.Path.GetFullPath(value);
  }

  public string FileDestination(string? destination, string name, string extension)
  {
    // A destination whose extension matches, ignoring case, is taken as the file itself; any other
    // destination is treated as a folder. For example, "C:\out" with name "Talk" and extension
    // "pdf" gives "C:\out\Talk.pdf".
    string result = destination == null ? Available(name, extension) :
        string.Equals(fs.Path.GetExtension(destination), "." + extension, StringComparison.OrdinalIgnoreCase) ?
            destination : fs.Path.Combine(destination, FileName(name) + "." + extension);
    // An explicitly named file is refused too if a file or folder is already there.
    RefuseExisting(result);
    return result;
  }

  public string DirectoryDestination(string? destination, string name, bool requireEmpty)
  {
    string result = destination ?? Available(name, null);
    if (fs.File.Exists(result))
    {
      throw new AutomationException("conflict", result + " is a file; name a folder.");
    }
    // A missing folder or an existing empty one is accepted, and nothing is created here.
    if (requireEmpty && fs.Directory.Exists(result) && fs.Directory.EnumerateFileSystemEntries(result).Any())
    {
      throw new AutomationException("conflict", result + " is not empty; name a new or empty folder.");
    }
    return result;
  }

  public void RefuseExisting(string path)
  {
    if (fs.File.Exists(path) || fs.Directory.Exists(path))
    {
      throw new AutomationException("conflict", path + " already exists; ProPresenter does not overwrite exports.");
    }
  }

  public string Available(string name, string? extension)
  {
    string stem = FileName(name);
    // Tries "Talk.pdf", then "Talk 2.pdf", "Talk 3.pdf" and so on, checking both files and
    // folders; the loop has no upper bound.
    for (int attempt = 1; ; attempt++)
    {
      string suffix = attempt == 1 ? "" : " " + attempt;
      string result = fs.Path.Combine(downloads, stem + suffix + (extension == null ? "" : "." + extension));
      if (!fs.File.Exists(result) && !fs.Directory.Exists(result)) { return result; }
    }
  }

  public static string FileName(string name)
  {
    string invalid = new(Path.GetInvalidFileNameChars());
    // Each invalid character becomes a hyphen, then surrounding whitespace and trailing dots are
    // removed. So "a/b. " becomes "a-b", while "..." ends up empty and falls back to Untitled.
    var withoutInvalid = new string(name.Select(character => invalid.Contains(character) ? '-' : character).ToArray()).Trim().TrimEnd('.');
    return string.IsNullOrWhiteSpace(withoutInvalid) ? "Untitled" : withoutInvalid;
  }
}

/// <summary>Keeps partial converter output away from the visible export destination.</summary>
public sealed class AutomationExportStage : IDisposable
{
  private readonly IFileSystem _files;
  private readonly List<string> _warnings;

  public AutomationExportStage(IFileSystem files, string destination, List<string> warnings)
  {
    _files = files;
    _warnings = warnings;
    string parent = files.Path.GetDirectoryName(destination) ??
        throw new AutomationException("invalid_arguments", "The export destination has no parent folder.");
    // A random GUID in the folder name keeps concurrent exports to the same parent from sharing a
    // staging folder.
    Root = files.Path.Combine(parent, ".propresenter-export-" + Guid.NewGuid().ToString("N"));
    files.Directory.CreateDirectory(Root);
  }

  public string Root { get; }

  public void PublishFile(string source, string destination)
  {
    if (!_files.File.Exists(source))
    {
      throw new AutomationException("unavailable", "The exporter did not produce " + destination + ".");
    }
    _files.Directory.CreateDirectory(_files.Path.GetDirectoryName(destination) ??
        throw new AutomationException("invalid_arguments", "The export destination has no parent folder."));
    // The move does not overwrite. An IOException while something now exists at the destination is
    // reported as a conflict; other failures propagate unchanged.
    try { _files.File.Move(source, destination); } catch (IOException) when (_files.File.Exists(destination) || _files.Directory.Exists(destination))
    {
      throw new AutomationException("conflict", destination + " appeared during export and was not overwritten.");
    }
  }

  public void Dispose()
  {
    try
    {
      // The recursive delete removes any staged output that was never published.
      if (_files.Directory.Exists(Root)) { _files.Directory.Delete(Root, true); }
    }
    catch (Exception failure) when (failure is IOException || failure is UnauthorizedAccessException)
    {
      _warnings.Add("Export staging files remain at " + Root + ": " + failure.Message);
    }
  }
}
