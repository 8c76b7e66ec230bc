/*
 * Turns a PowerPoint file into one image per slide. It prefers COM access to PowerPoint and
 * otherwise drives a separate viewer process. The static constructor creates a PowerPoint folder
 * under the common temp path before either path runs. GetImages is a lazy iterator: no work starts
 * until a caller enumerates it, and the viewer process stays open until enumeration finishes or
 * the enumerator is disposed.
 */
using Pro.Common;
using Pro.Common.Win32;
using Pro.Common.Mathematics;
using Pro.PPT;
using Pro.PPTViewer;
using System;
using System.Collections.Generic;
using Pro.Common.Utility;
using System.IO;
using Pro.Common.Logging;

namespace ProPresenter.DO.Presentation
{
  public static class PowerPointHelper
  {
    private static readonly string TempPPTDirectory;

    static PowerPointHelper()
    {
      TempPPTDirectory = Path.Combine(CommonPaths.Temp, "PowerPoint");
      Directory.CreateDirectory(TempPPTDirectory);
    }

    public static bool IsPowerPointInstalled()
    {
      // COM access is tried first. The viewer counts only when the preferences say it is installed
      // and its stored path passes ViewerFinder's check.
      if (PowerPointCOMHelper.IsCOMAccessible())
      {
        return true;
      }
      if (Preferences.App.Settings.PPTViewerIsInstalled && ViewerFinder.IsValidViewer(Preferences.App.Settings.PPTViewerInstallPath))
      {
        return true;
      }
      return false;
    }

    public static IEnumerable<string> GetImages(IntPtr mainWindowHandle, string sourcePath, string viewerInstallPath)
    {
      if (PowerPointCOMHelper.IsCOMAccessible())
      {
        // On the COM path, PowerPointCOMHelper writes the slide images into the temp PowerPoint
        // folder, and this method passes on whatever paths it yields.
        foreach (string img in PowerPointCOMHelper.GetSlideImages(sourcePath, TempPPTDirectory))
        {
          yield return img;
        }
      }
      else
      {
        IntPtr monitor = WindowsFunctions.MonitorFromWindow(mainWindowHandle, MONITOR.DEFAULTTOPRIMARY);
        MONITORINFO monitorInfo = MONITORINFO.Empty;
        WindowsFunctions.GetMonitorInfoW(monitor, ref monitorInfo);
        RECT windowRect;
        WindowsFunctions.GetWindowRect(mainWindowHandle, out windowRect);

        Rect<double> monitorBounds = (Rect<double>)monitorInfo.RcWork;
        Rect<double> windowBounds = (Rect<double>)windowRect;

        // The viewer works on a copy with a GUID name, so StripPresentation changes the copy and
        // never the caller's file. The copy overwrites any existing file with that name.
        string tempFile = Path.Combine(TempPPTDirectory, Guid.NewGuid() + Path.GetExtension(sourcePath));
        File.Copy(sourcePath, tempFile, true);
        double aspectRatio;
        int slides = PPUtility.StripPresentation(tempFile, true, true, true, out aspectRatio);

        // Resize and position automation window to mostly cover the ProPres window.
        using (ProcessManager pm = new ProcessManager(tempFile, viewerInstallPath, true, false))
        {
          var windowSize = monitorBounds.Size;
          var newWindowSize = windowSize;
          if (newWindowSize.X >= newWindowSize.Y)
          {
            newWindowSize.Y = newWindowSize.X / aspectRatio;
          }
          else
          {
            newWindowSize.X = newWindowSize.Y / aspectRatio;
          }
          // This call replaces the size computed just above. The window size comes from fitting an
          // aspect-ratio-by-1 box into the monitor work area.
          newWindowSize = ScaleHelper.ScaleToFitSize(new Vector2<double>(aspectRatio, 1), windowSize);
          var realWindowBounds = new Rect<double>(windowBounds.Position, newWindowSize);
          // When the window, placed at the main window's position, overhangs the work area but
          // still overlaps it, it is shifted back by the overhang. Example: Left 1000, width 1386,
          // work area 0 to 1920. The overlap starts at 1000 and is 920 wide, so Left moves by -466
          // to 534 and the right edge lands at 1920.
          if (!monitorBounds.Contains(realWindowBounds) && monitorBounds.Intersects(realWindowBounds, out var intersection))
          {
            realWindowBounds.Left += (realWindowBounds.Width - intersection.Width) * (realWindowBounds.Left < intersection.Left ? 1 : -1);
            realWindowBounds.Top += (realWindowBounds.Height - intersection.Height) * (realWindowBounds.Top < intersection.Top ? 1 : -1);
          }
          pm.SetWindowBehindOther(mainWindowHandle);
          pm.SetWindowPosition(realWindowBounds.Position.Cast<int>());
          pm.SetWindowSize(realWindowBounds.Size.Cast<int>());

          // Slides are numbered from 1. When StripPresentation reports 0 slides, nothing is
          // yielded.
          for (uint slideIndex = 1; slideIndex <= slides; ++slideIndex)
          {
            // Each capture gets a fresh GUID name in the media import folder, not in the temp
            // folder.
            string imageFile = Path.Combine(CommonPaths.MediaImport, Guid.NewGuid() + ".png");
            pm.GoToSlide(slideIndex);
            pm.CaptureSlide(imageFile, true);
            yield return imageFile;
          }
        }
      }
    }
  }
}
