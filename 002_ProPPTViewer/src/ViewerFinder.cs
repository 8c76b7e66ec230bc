/*
 * On first use of the class, searches the 32-bit Program Files folder for the viewer under Office
 * versions 14, 12 and 11 in that order, and records the first match together with a found flag.
 * IsValidViewer is the same path check that ProcessManager applies.
 */
using System;
using System.IO;

namespace Pro.PPTViewer
{
  public static class ViewerFinder
  {
    public static bool IsFound { get; }
    public static string ViewerPath { get; }

    public const string DownloadUrl = "https://downloads.example/pc/PowerPointViewer.exe";

    private const string ViewerLocation = "Microsoft Office\\Office";
    private const string ViewerExecutable = "PPTVIEW.EXE";
    private static readonly int[] SupportedVersions = { 14, 12, 11 }; // Most to least recent

    static ViewerFinder()
    {
      IsFound = false;
      ViewerPath = string.Empty;

      string programFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

      foreach (int version in SupportedVersions)
      {
        // For version 14 this yields "Microsoft Office\Office14\PPTVIEW.EXE" under Program Files
        // (x86).
        string testViewerPath = Path.Combine(programFilesPath, ViewerLocation + version.ToString(), ViewerExecutable);
        if (IsValidViewer(testViewerPath))
        {
          ViewerPath = testViewerPath;
          IsFound = true;
          break;
        }
      }
    }

    public static bool IsValidViewer( string viewerPath )
    {
      // The file name comparison is ordinal and case-sensitive, so a file named "pptview.exe" is
      // rejected.
      return File.Exists(viewerPath) && (Path.GetFileName(viewerPath) == ViewerExecutable);
    }
  }
}
