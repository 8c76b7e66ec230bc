/*
 * Loads an installed Bible from its folder under the install path, named by the Bible's ID,
 * choosing the reader class by format. Any exception, including the one for an unknown format, is
 * logged with the Bible's name and turned into a null result.
 */
using System.IO;
using Pro.Common.Logging;
using ProPresenter.DO.Bibles.Formats;

namespace ProPresenter.DO.Bibles;

internal static class BibleLoader
{
	public static BibleBase? TryLoad(string installPath, InstalledBible installedBible)
	{
		string path = Path.Combine(installPath, installedBible.ID.ToString());
		return TryLoad(path, installedBible.Format, installedBible.Name);
	}

	public static BibleBase? TryLoad(string biblePath, BibleFormat bibleFormat, string bibleName)
	{
		try
		{
			return DoLoadBible(biblePath, bibleFormat);
		}
		catch (Exception ex)
		{
			Log.Error(ex);
			Log.Error("Unable to load bible: {0}", bibleName);
		}

		return default;
	}

	private static BibleBase DoLoadBible(string biblePath, BibleFormat format)
	{
		return format switch
		{
			BibleFormat.DB3 => new DB3Bible(biblePath),
			BibleFormat.USX => new USXBible(biblePath),
			_ => throw new NotSupportedException("Unknown bible format")
		};
	}
}
