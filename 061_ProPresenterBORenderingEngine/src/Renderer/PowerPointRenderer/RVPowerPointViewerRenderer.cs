/*
 * Starts an external slide viewer process at one slide of a presentation and keeps that single
 * process so it can be killed later. PlayPPSlide first closes any running viewer through
 * CloseActivePowerPointPresentation. It then looks up the newest installed viewer in the registry,
 * starts it and raises RenderedSlideChanged. Closing kills the process if it still runs and raises
 * PowerPointWindowClosed, so at most one viewer is held in _viewer at any time.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer
{
    /// <summary>
    /// Plays PowerPoint slides with the PowerPoint Viewer program, started at the slide asked
    /// for.
    /// </summary>
    internal class RVPowerPointViewerRenderer : IRVPowerPointRenderer
    {
        /// <summary>
        /// Registry versions are tried in this order, and the first one with an existing viewer
        /// executable wins, so earlier entries take priority.
        /// </summary>
        private static readonly string[] ViewerVersions = { "14.0", "12.0", "11.0" };
        /// <summary>
        /// The viewer process started by the last PlayPPSlide; it is null when none is held or
        /// after it was closed.
        /// </summary>
        private Process _viewer;

        public event SlideRenderedEventHandler RenderedSlideChanged;
        public event EventHandler PowerPointWindowClosed;

        /// <summary>
        /// The newest installed viewer program (from the registry); empty when there is none.
        /// </summary>
        public static string GetLatestPowerPointViewerPath()
        {
            foreach (string version in ViewerVersions)
            {
                // The key is opened read-only. A missing key gives null, which is handled below,
                // and using disposes each key before the next version is tried.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\" + version + @"\PowerPointViewer\InstallRoot", false))
                {
                    string folder = key != null ? key.GetValue("Path") as string : null;
                    // Both a non-empty Path value and the executable on disk are required, so a
                    // registry entry whose folder no longer holds the program falls through to the
                    // next version.
                    if (!string.IsNullOrEmpty(folder) && File.Exists(Path.Combine(folder, "PPTVIEW.EXE")))
                    {
                        return Path.Combine(folder, "PPTVIEW.EXE");
                    }
                }
            }
            // Empty means that no listed version has the viewer installed.
            return string.Empty;
        }

        public void PlayPPSlide(IRVDisplaySlide slide)
        {
            RVPowerPointDisplaySlide powerPointSlide = slide as RVPowerPointDisplaySlide;
            // Slides of other kinds, or slides without slide data, are ignored: no viewer is
            // closed or started and no event is raised.
            if (powerPointSlide == null || powerPointSlide.PowerPointSlideData == null)
            {
                return;
            }
            // Closing before starting keeps at most one viewer running; this also raises
            // PowerPointWindowClosed for the previous viewer.
            CloseActivePowerPointPresentation();
            RVPowerPointData data = powerPointSlide.PowerPointSlideData;
            // The arguments are /S, then /N directly followed by the slide number, then the quoted
            // path. For example, slide 3 of "a b.ppt" gives /S /N3 "a b.ppt"; the quotes keep a
            // path with spaces as one argument.
            _viewer = Process.Start(GetLatestPowerPointViewerPath(), string.Format("/S /N{0} \"{1}\"", data.SlideNumber, data.PresentationPath));
            // The event is raised with the slide as passed in, right after the process start
            // returns.
            if (RenderedSlideChanged != null)
            {
                RenderedSlideChanged(new SlideRenderedEventArgs(slide));
            }
        }

        public void CloseActivePowerPointPresentation()
        {
            if (_viewer == null)
            {
                return;
            }
            // A viewer that has already exited is not killed again; either way the reference is
            // dropped and the closed event is raised.
            if (!_viewer.HasExited)
            {
                _viewer.Kill();
            }
            _viewer = null;
            if (PowerPointWindowClosed != null)
            {
                PowerPointWindowClosed(this, EventArgs.Empty);
            }
        }
    }
}
