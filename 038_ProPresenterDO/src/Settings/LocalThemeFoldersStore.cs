/*
 * Stores, for each themes root folder, a list of folder path lists as a JSON array of string
 * arrays, under a key derived from the root. A missing, empty, null or malformed value reads back
 * as an empty list. Saving an empty list removes the key instead.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Pro.Common.DataStore;
using ProPresenter.DO.Themes;
using System.Text.Json;

namespace ProPresenter.DO.Settings;

public sealed class LocalThemeFoldersStore : StoreBase, ILocalThemeFoldersStore
{
	private const string SettingsFile = "ThemeFolders.proPref";

	public LocalThemeFoldersStore() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true) { }

	public IReadOnlyList<IReadOnlyList<string>> GetFolderPaths(string themesRoot)
	{
		string? raw = GetValue<string?>(Key(themesRoot), null);
		if (raw is not { Length: > 0 })
			return Array.Empty<IReadOnlyList<string>>();

		try
		{
			string[][]? paths = JsonSerializer.Deserialize<string[][]>(raw);
			return paths ?? [];
		}
		catch (JsonException)
		{
			return Array.Empty<IReadOnlyList<string>>();
		}
	}

	public void SetFolderPaths(string themesRoot, IEnumerable<IReadOnlyList<string>> paths)
	{
		string key = Key(themesRoot);
		string[][] arr = paths.Select(p => p.ToArray()).ToArray();
		if (arr.Length == 0)
		{
			RemoveValue(key);
			return;
		}
		SetValue(key, JsonSerializer.Serialize(arr));
	}

	/// <summary>
	/// Trailing slashes are trimmed and the text upper-cased before hashing, so "C:\Themes\" and
	/// "c:\themes" give the same SHA-256 hex key.
	/// </summary>
	private static string Key(string themesRoot)
	{
		string normalized = themesRoot.TrimEnd('\\', '/').ToUpperInvariant();
		return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(normalized)));
	}
}
