/*
 * Keeps the print dialog settings as one lazily created, process-wide instance. It is loaded from
 * PrintSettings.pro6pref when that file exists, otherwise it starts from a few defaults. Either
 * way it is checked for a valid column count before it is published, and it is written back by
 * SaveSetting.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The print dialog's settings: the printer, outline or thumbnail view and what each page
    /// shows. Kept in the preferences folder between runs.
    /// </summary>
    [DataContract]
    public class RVPrintPreferences
    {
        private static readonly RVSerializer<RVPrintPreferences> _serializer = new RVSerializer<RVPrintPreferences>();
        private static readonly string PRINT_SETTINGS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "PrintSettings.pro6pref");
        private static volatile RVPrintPreferences _instance;
        private static readonly object syncRoot = new Object();

        [DataMember]
        public string PrinterName { get; set; }

        [DataMember]
        public PrintViewMode ViewMode { get; set; }

        /// <summary>
        /// Derived from ViewMode and not stored.
        /// </summary>
        public bool IsThumbnailView
        {
            get { return ViewMode == PrintViewMode.Thumbnail; }
        }

        /// <summary>Slides across a page in the thumbnail view.</summary>
        [DataMember]
        public int PrintColumns { get; set; }

        [DataMember]
        public bool PrintCurrentDate { get; set; }

        [DataMember]
        public bool PrintDisableSlide { get; set; }

        [DataMember]
        public bool PrintLabel { get; set; }

        [DataMember]
        public bool PrintMediaThumnnail { get; set; }

        [DataMember]
        public bool PrintMetadata { get; set; }

        [DataMember]
        public bool PrintPresentationNotes { get; set; }

        [DataMember]
        public bool PrintSlideNotes { get; set; }

        [DataMember]
        public bool PrintSlideNumber { get; set; }

        public static RVPrintPreferences GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                    {
                        RVPrintPreferences preferences = File.Exists(PRINT_SETTINGS_PATH) ? _serializer.Load(PRINT_SETTINGS_PATH) : null;
                        // Defaults apply only when nothing was loaded: 3 columns with slide
                        // numbers and labels on. Everything else is off or null.
                        if (preferences == null)
                            preferences = new RVPrintPreferences { PrintColumns = 3, PrintSlideNumber = true, PrintLabel = true };
                        // This also applies to loaded values: a stored 0 or -2 becomes 1, so the
                        // thumbnail view always has at least one column.
                        if (preferences.PrintColumns < 1)
                            preferences.PrintColumns = 1;
                        // Published only after the column check, so no other thread sees an
                        // unchecked instance.
                        _instance = preferences;
                    }
                }
            }
            return _instance;
        }

        /// <summary>Writes the settings to the preferences folder.</summary>
        public void SaveSetting()
        {
            // Nothing saves automatically. Changes persist only when this is called.
            _serializer.Save(this, PRINT_SETTINGS_PATH);
        }
    }
}
