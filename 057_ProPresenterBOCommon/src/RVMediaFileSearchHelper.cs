/*
 * Turns a stored media path into one that exists. An existing path is returned unchanged;
 * otherwise each configured search folder is scanned recursively for a file with the same name.
 */
using ProPresenter.BO.Common.Preferences;
using System;
using System.IO;

namespace ProPresenter.BO.Common
{
  public class RVMediaFileSearchHelper
  {
    static RVObservableCollection<string> _mediaFileSearchPaths;

    static RVMediaFileSearchHelper()
    {
      RVPreferencesGeneral prefGeneral = RVPreferencesGeneral.GetInstance();
      // The search folders are read once, when this type is first used.
      _mediaFileSearchPaths = prefGeneral.MediaFileSearchPaths;
    }

    public static string GetResolvedMediaFilePath(string mediaPath)
    {
      String filePath = mediaPath;

      FileInfo[] filesfound = null;

      if (String.IsNullOrEmpty(mediaPath))
      {
        return String.Empty;
      }

      if (!RVFileInformation.FileExists(mediaPath))
      {
        // The loop does not stop at a match, so a match in a later folder replaces one from an
        // earlier folder. With no match, the original path is returned.
        foreach (var path in _mediaFileSearchPaths)
        {
          if (Directory.Exists(path))
          {
            try
            {
              DirectoryInfo dir = new DirectoryInfo(path);

              try
              {
                // An access error anywhere in the tree ends the search of this whole folder.
                filesfound = dir.GetFiles(Path.GetFileName(mediaPath), SearchOption.AllDirectories);
              }

              //This Version of the Library does not handle Directory Permissions correctly on Win 7.
              catch (UnauthorizedAccessException)
              {
              }

              if (filesfound != null && filesfound.Length > 0)
              {
                filePath = filesfound[0].FullName;
              }

            }
            catch
            { }
          }
        }

      }

      return filePath;
    }
  }
}
