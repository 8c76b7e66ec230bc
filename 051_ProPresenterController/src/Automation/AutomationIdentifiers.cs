using Pro.Common.FileSystem;

namespace ProPresenter.Controller.Automation;

/// <summary>Identity checks shared by the automation operations.</summary>
public static class AutomationIdentifiers
{
    /// <summary>Both paths name the same file (full paths compared without regard to case).</summary>
    public static bool SameFile(string path, string? other) => path.IsPathEqual(other);
}
