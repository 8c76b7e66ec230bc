/*
 * Maps each version to its What's New files: on first use it scans resources/Whats New under the
 * app base directory, keeps subfolders whose names parse as a Version, and caches the map for the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ProPresenter.ViewModels.WhatsNew
{
	public class WhatsNewContentProvider : IWhatsNewContentProvider
	{
		private readonly Lazy<Dictionary<Version, string[]>> _contents;

		/// <summary>
		/// Null when no folder name parsed, because Max over an empty reference-type sequence
		/// returns null.
		/// </summary>
		public Version LatestVersion => _contents.Value.Keys.Max();

		public WhatsNewContentProvider()
		{
			Dictionary<Version, string[]> getContent()
			{
				var contentByVersion = new Dictionary<Version, string[]>();

				string[] versionFolders = Directory.GetDirectories(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", "Whats New"));
				foreach (string versionFolder in versionFolders)
				{
					// A folder named "7.2" or "7.2.1" qualifies; "7" or "latest" is skipped.
					if (Version.TryParse(Path.GetFileName(versionFolder), out Version version))
					{
						contentByVersion.Add(version, Directory.GetFiles(versionFolder));
					}
				}

				return contentByVersion;
			}
			_contents = new Lazy<Dictionary<Version, string[]>>(getContent);
		}

		public string[] GetContent(Version version)
		{
			// An unknown version yields an empty array rather than null.
			if (!_contents.Value.TryGetValue(version, out var content))
				return Array.Empty<string>();

			return content;
		}
	}
}
