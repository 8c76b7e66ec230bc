namespace Pro.CoreApplication.Workspace;

/// <summary>A bundled theme folder that did not install, and why.</summary>
public sealed record BundledThemeInstallFailure(string Folder, string Reason);
