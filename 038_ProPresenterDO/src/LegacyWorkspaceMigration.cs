using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Pro.Common.FileSystem;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO;

/// <summary>
/// The rules for moving a workspace of the older (pre-registry) layout into the managed
/// workspaces: which workspace is offered, which one the user picked, and the request to start
/// with a new workspace instead on the next launch.
/// </summary>
public static class LegacyWorkspaceMigration
{
	/// <summary>
	/// Nothing is offered once the older layout was handed off; otherwise the snapshot is captured.
	/// </summary>
	public static CommonPaths.LegacyWorkspaceRegistrySnapshot? OfferedSnapshot(bool legacyHandoffComplete, Func<CommonPaths.LegacyWorkspaceRegistrySnapshot> capture)
		=> legacyHandoffComplete ? null : capture();

	/// <summary>
	/// The snapshot with <paramref name="path"/> as its selection; the selected entry is the one
	/// listed under that path, or none when the path is not listed.
	/// </summary>
	public static CommonPaths.LegacyWorkspaceRegistrySnapshot Selecting(CommonPaths.LegacyWorkspaceRegistrySnapshot snapshot, string path)
		=> snapshot with
		{
			SelectedPath = path,
			Selected = snapshot.Workspaces.Where(entry => entry.Path.IsPathEqual(path)).Cast<CommonPaths.LegacyWorkspaceRegistryEntry?>().FirstOrDefault(),
		};

	/// <summary>
	/// The first of the older default show directories that exists, or null.
	/// </summary>
	public static string? UnsavedDefaultShowDirectory(IReadOnlyList<string> candidates)
		=> candidates.FirstOrDefault(candidate => !string.IsNullOrEmpty(candidate) && Directory.Exists(candidate));

	/// <summary>
	/// The path of a stored workspace row that names a cloud workspace, read from its JSON even
	/// when the row as a whole cannot be decoded; null for other rows or unreadable JSON.
	/// </summary>
	public static string? CloudRowPath(string json)
	{
		try
		{
			using var document = JsonDocument.Parse(json);
			var row = document.RootElement;
			if (row.ValueKind != JsonValueKind.Object
				|| !row.TryGetProperty("WorkspaceType", out var type)
				|| !type.TryGetInt32(out var typeValue)
				|| typeValue != (int)WorkspaceType.Cloud
				|| !row.TryGetProperty("Path", out var path)
				|| path.ValueKind != JsonValueKind.String)
			{
				return null;
			}
			return path.GetString();
		}
		catch (JsonException)
		{
			return null;
		}
	}

	/// <summary>
	/// The local workspaces of the snapshot that still exist, followed by its selected path when
	/// that one is not listed but exists (the older default show directory).
	/// </summary>
	public static IEnumerable<CommonPaths.LegacyWorkspaceRegistryEntry> LocalWorkspaces(CommonPaths.LegacyWorkspaceRegistrySnapshot? snapshot, Func<string, bool> exists)
	{
		if (snapshot is not { } registry)
		{
			yield break;
		}
		var listed = registry.Workspaces.Where(entry => entry.CloudId is null && exists(entry.Path)).ToList();
		foreach (var entry in listed)
		{
			yield return entry;
		}
		if (registry.SelectedPath is { } selectedPath && !listed.Any(entry => entry.Path.IsPathEqual(selectedPath)) && exists(selectedPath))
		{
			yield return Unlisted(selectedPath);
		}
	}

	/// <summary>
	/// The workspace this launch migrates: the selected entry, or one made for a selected path that
	/// is not listed; none without a snapshot or a selection.
	/// </summary>
	public static CommonPaths.LegacyWorkspaceRegistryEntry? PendingMigration(CommonPaths.LegacyWorkspaceRegistrySnapshot? snapshot)
	{
		if (snapshot is not { } registry)
		{
			return null;
		}
		if (registry.Selected is { } selected)
		{
			return selected;
		}
		return registry.SelectedPath is { } selectedPath ? Unlisted(selectedPath) : null;
	}

	/// <summary>
	/// The workspace to ask about before migrating; none once the registry was migrated (its
	/// marker file exists) or when nothing is pending.
	/// </summary>
	public static CommonPaths.LegacyWorkspaceRegistryEntry? AskBeforeMigrating(CommonPaths.LegacyWorkspaceRegistrySnapshot? snapshot, bool registryMigrated)
		=> registryMigrated ? null : PendingMigration(snapshot);

	/// <summary>
	/// Writes the request file; on failure gives the reason in <paramref name="error"/>.
	/// </summary>
	public static bool RequestNewWorkspaceOnNextLaunch(string requestPath, out string error)
	{
		try
		{
			if (Path.GetDirectoryName(requestPath) is { Length: > 0 } directory)
			{
				Directory.CreateDirectory(directory);
			}
			File.WriteAllText(requestPath, string.Empty);
			error = string.Empty;
			return true;
		}
		catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or NotSupportedException)
		{
			error = ex.Message;
			return false;
		}
	}

	/// <summary>
	/// Whether a request file was there; it is removed, so the request is taken once.
	/// </summary>
	public static bool TakeNewWorkspaceRequest(string requestPath)
	{
		if (!File.Exists(requestPath))
		{
			return false;
		}
		File.Delete(requestPath);
		return true;
	}

	private static CommonPaths.LegacyWorkspaceRegistryEntry Unlisted(string path)
		=> new(path, Path.GetFileName(Path.TrimEndingDirectorySeparator(path)), null, string.Empty);
}
