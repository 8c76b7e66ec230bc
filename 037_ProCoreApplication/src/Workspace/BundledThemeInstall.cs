namespace Pro.CoreApplication.Workspace;

/// <summary>The outcome of installing the bundled themes, folder by folder.</summary>
public sealed record BundledThemeInstall(
	IReadOnlyList<string> Installed,
	IReadOnlyList<string> AlreadyPresent,
	IReadOnlyList<BundledThemeInstallFailure> Failed,
	ulong RolloutSequence);
