/*
 * Rips a title and chapter range from a ready optical drive that has a VIDEO_TS folder into an
 * MP4, by running HandBrakeCLI as a child process on a BackgroundWorker. RipDVD stores the request
 * and starts the worker. The worker builds the command line, reads the tool's redirected standard
 * output line by line, and parses the percentage into RipProgress, whose change notice is posted
 * to the WPF dispatcher. CancelRip kills the process and raises RipCompleted right away, and the
 * worker raises RipCompleted again through RunWorkerCompleted when it ends.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using ProPresenter.Common;
using System.Windows;
using System.Windows.Threading;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine.DVDPlayer
{
    public class RVDVDRipper : INotifyPropertyChanged
    {
        #region Constants

        private readonly static object _lockObject = new object();

        private const string HANDBRAKE_FILE_PATH = "HandBrakeCLI.exe";

        #endregion

        #region Singleton
        private static RVDVDRipper _instance;

        public static RVDVDRipper Instance
        {
            get
            {
                // This is double-checked locking: the lock is only taken while the instance is
                // still null, and the second check stops two threads that both passed the first
                // test from building two instances.
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RVDVDRipper();
                        }
                    }
                }
                return _instance;

            }
        }
        #endregion

        #region Privity

        private Process _process;
        private BackgroundWorker _backgroundWorker = new BackgroundWorker();
        private double _ripProgress;


        #endregion
          
        #region Constructors.
        /// <summary>
        /// The constructor is private and only reached through Instance, so the worker handlers are
        /// attached once for the life of the singleton.
        /// </summary>
        private RVDVDRipper()
        {
            _backgroundWorker.DoWork += new DoWorkEventHandler(_worker_DoWork);
            _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_worker_RunWorkerCompleted);

            IsRippingCanceled = false;
            IsRippingDone = false;
        }


        #endregion

        #region Properties.

        /// <summary>
        /// It determines how to display handbrake window 
        /// </summary>
        public bool ShowHandBrakeWindow { get; set; }
        
        /// <summary>
        /// DVD Title Number of source DVD
        /// </summary>
        private int DVDTitle { get; set; }

        /// <summary>
        /// DVD Chapter Start of source DVD
        /// </summary>
        private int DVDStartChapter { get; set; }

        /// <summary>
        /// DVD Chapter End of source DVD
        /// </summary>
        private int DVDEndChapter { get; set; }

        /// <summary>
        /// This is the same executable path that CreateProcessInfo puts in
        /// ProcessStartInfo.FileName.
        /// </summary>
        public static string HandBrakePath
        {
            get
            {
                return Path.Combine(GarroNexDataFolders.Instance.DvdDataPath, HANDBRAKE_FILE_PATH);
            }
        }

        /// <summary>
        /// Operation is Canceled or not
        /// </summary>
        public bool IsRippingCanceled { get; set; }

        /// <summary>
        /// Indicates whether the operation is done or not
        /// </summary>
        public bool IsRippingDone { get; set; }


        public string FileName { get; set; }

        public double RipProgress
        {
            get { return _ripProgress; }
            set
            {
                _ripProgress = value;

                // The value is stored on the calling thread, which is the worker thread during a
                // rip, while the notification is queued to the UI dispatcher. Without a WPF
                // Application the value changes silently.
                if (Application.Current != null)
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        NotifyPropertyChanged("RipProgress");
                    }));
            }
        }

        private string DVDPath
        {
            get
            {
                string sourcePath;
                // Check all drives before selecting one...

                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    // Drives are checked in the order DriveInfo.GetDrives returns them, and the
                    // first ready CD-ROM drive that holds a VIDEO_TS folder is chosen.
                    if (drive.IsReady && drive.DriveType == DriveType.CDRom)
                    {
                        // RootDirectory already ends in a separator, so a root of D:\ becomes
                        // D:\VIDEO_TS.
                        sourcePath = drive.RootDirectory + @"VIDEO_TS";
                        if (Directory.Exists(sourcePath))
                        {
                            return sourcePath;
                        }
                    }
                }

                // An empty string means no drive qualified, and it is used as-is in the -i
                // argument.
                return string.Empty;
            }
        }
        #endregion

        #region Public Methods.

        /// <summary>
        /// Rip The DVD with given attributes..
        /// </summary>
        public void RipDVD(int dvdTitle, int startChapter, int endChapter, string fileName)
        {
            FileName = fileName;
            DVDTitle = dvdTitle;
            DVDStartChapter = startChapter;
            DVDEndChapter = endChapter;
            // While a rip is running no new one starts. The values stored above then only matter
            // to a later call, because the running rip built its command line when it began.
            if (!_backgroundWorker.IsBusy)
            {
                // Both flags are reset only when a new run actually starts.
                IsRippingCanceled = false;
                IsRippingDone = false;
                _backgroundWorker.RunWorkerAsync();
            }
        }
        public void CancelRip()
        {
            // The flag is set before the kill so that the worker's exit-code check does not treat
            // the killed process's nonzero exit as a failure.
            IsRippingCanceled = true;
            if (_process != null && !_process.HasExited)
                _process.Kill();
            NotifyRipCompleted();
        }
        #endregion

        #region Private Methods.

        public void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var line = string.Empty;
            // The command line is built here, on the worker thread, from the values RipDVD stored.
            var parameters = CreateProcessInfo();
            try
            {
                //CreateNoWindow = false --> It provide to see handbrake window..
                _process = Process.Start(parameters);
                var reader = _process.StandardOutput;
                // ReadLine blocks until the tool prints a line. The loop ends once the process has
                // exited, so output lines still buffered at that moment are not read.
                while (!_process.HasExited)
                {
                    line = reader.ReadLine();
                    double progress = 0;
                    if (!string.IsNullOrEmpty(line))
                    {
                        // The text between the first comma and the first percent sign is parsed.
                        // In "Encoding: task 1 of 1, 18.63 % (...)" that text is " 18.63 ", which
                        // gives 18.63. A line without those markers throws inside the try, so
                        // progress stays 0 and 0 is still assigned to RipProgress.
                        try
                        {
                            //Encoding: task 1 of 1, 18.63 % (133.48 fps, avg 238.16 fps, ETA 00h01m20s)
                            //Apply percentage information between "," and "% " characters
                            line = line.Substring(line.IndexOf(",", StringComparison.CurrentCulture) + 1,
                                line.IndexOf("%", StringComparison.CurrentCulture) -
                                line.IndexOf(",", StringComparison.CurrentCulture) - 1);
                            progress = double.Parse(line.Trim(), CultureInfo.InvariantCulture); //18.63

                        }
                        catch
                        {
                        }
                        //ProgressBar minimum and maximum value is 0 and 100
                        if (progress >= 0)
                            RipProgress = progress;
                    }
                }
                // WaitForExit makes sure ExitCode can be read even though HasExited already
                // stopped the loop.
                _process.WaitForExit();
                // A nonzero exit that was not caused by CancelRip becomes an exception, so it ends
                // in the same catch as a failed Process.Start.
                if (!IsRippingCanceled && _process.ExitCode != 0)
                    throw new InvalidOperationException("HandBrakeCLI exited with code " + _process.ExitCode.ToString(CultureInfo.InvariantCulture));
                // IsRippingDone is only reached when the process started, ran and exited cleanly
                // or was cancelled.
                IsRippingDone = true;
            }
            catch
            {
                // Any failure, including a missing HandBrakeCLI.exe, is reported as a cancel. The
                // message box is shown from the worker thread.
                IsRippingCanceled = true;
                LocalizationSettings.CurrentSetting.MessageBoxService.Show("RIP_CANCELED", "PROPRESENTER", MessageBoxButton.OK);
            }
        }


        private ProcessStartInfo CreateProcessInfo()
        {
            var processInfo = new ProcessStartInfo();

            //Run HandBrakeCLI
            processInfo.FileName = Path.Combine(GarroNexDataFolders.Instance.DvdDataPath, HANDBRAKE_FILE_PATH);

            
            //Create DVD rip command
            var outputFileName = (FileName ?? string.Empty).Replace("\"", string.Empty);
            // For title 2, chapters 1 to 3 and the name Intro, this produces -i D:\VIDEO_TS -t2
            // -c1-3 -o "<DvdDataPath>\Intro.mp4". Only the output path is quoted, which is why
            // quote characters were removed from the name above.
            processInfo.Arguments = "-i " + DVDPath + " -t" + DVDTitle.ToString() + " -c" + DVDStartChapter.ToString() + "-" + DVDEndChapter.ToString() + " -o \"" + GarroNexDataFolders.Instance.DvdDataPath + "\\" + outputFileName + ".mp4\"" ;

            RVLogManager.Logger.Info(processInfo.Arguments);
            //Redirect activity info to Standard output for read completion percentage from output stream
            processInfo.RedirectStandardOutput = true;
            // Redirecting standard output requires UseShellExecute to be false.
            processInfo.UseShellExecute = false;
            //CreateNoWindow = false --> It provide to see handbrake window..

            if (ShowHandBrakeWindow)
            {
                processInfo.CreateNoWindow = false;
            }
            else
            {
                //No window
                processInfo.CreateNoWindow = true;
            }
            return processInfo;
        }

        #endregion

        #region Events.

        #region Backgroundworker EventHandlers.

        /// <summary>
        /// This runs after DoWork returns, whether the rip succeeded, failed or was cancelled.
        /// </summary>
        public void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            NotifyRipCompleted();
        }

        #endregion

        #region EventHandler(PropertyChange)

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region EventHandler(RipCompleted)

        public event EventHandler RipCompleted;

        /// <summary>
        /// Listeners cannot tell success from cancellation by this event alone and have to read
        /// IsRippingDone and IsRippingCanceled.
        /// </summary>
        public void NotifyRipCompleted()
        {
            if (RipCompleted != null)
                RipCompleted(this, new EventArgs());
        }

        #endregion
        #endregion
    }
}
#pragma warning restore 1591
