using System;
using System.IO;
using System.Windows;
using ProPresenter.BO.RenderingEngine.DVDPlayer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Runs one DVD rip at a time for the DVD player's windows: it hands the chosen title and
    /// chapters to the ripper (HandBrake), keeps the clip's in and out points within those
    /// chapters, and knows whether a rip is under way and which file it writes.
    /// </summary>
    public class RVDVDRipManager
    {
        private static readonly RVDVDRipManager _instance = new RVDVDRipManager();

        private RVDVDRipManager()
        {
            DVDRipper.RipCompleted += (sender, e) => IsDVDRipping = false;
        }

        public static RVDVDRipManager Instance
        {
            get { return _instance; }
        }

        /// <summary>The window the rip was started from.</summary>
        public Window OwnerWindow { get; set; }

        /// <summary>The DVD being ripped.</summary>
        public RVDVD DVDClip { get; set; }

        public RVDVDRipper DVDRipper
        {
            get { return RVDVDRipper.Instance; }
        }

        public bool IsDVDRipping { get; private set; }

        /// <summary>Where the clip starts, from the start of the first ripped chapter.</summary>
        public TimeSpan ClipInTime { get; private set; }

        /// <summary>Where the clip ends, from the start of the first ripped chapter.</summary>
        public TimeSpan ClipOutTime { get; private set; }

        /// <summary>The file the current or last rip writes.</summary>
        public string RippedFilePath { get; private set; }

        public void RipDVD(TimeSpan inTime, TimeSpan outTime, int title, int startChapter, int endChapter, string clipName)
        {
            ClipInTime = inTime;
            ClipOutTime = outTime;
            // The ripper writes <DVD data folder>\<name>.mp4, with quotes taken out of the name.
            RippedFilePath = Path.Combine(GarroNexDataFolders.Instance.DvdDataPath, (clipName ?? string.Empty).Replace("\"", string.Empty) + ".mp4");
            DVDRipper.IsRippingCanceled = false;
            DVDRipper.IsRippingDone = false;
            IsDVDRipping = true;
            DVDRipper.RipDVD(title, startChapter, endChapter, clipName);
        }

        /// <summary>Deletes the unfinished file a cancelled rip leaves behind.</summary>
        public void DeleteInvalidFile()
        {
            if (!string.IsNullOrEmpty(RippedFilePath) && File.Exists(RippedFilePath))
                File.Delete(RippedFilePath);
        }
    }
}
