/*
 * Keeps RALVAVIA reports both in memory and in a text file under the default logs folder, with one
 * encoded line per report. The collection loads every line on construction and appends each new
 * report to both the list and the file, and Clear empties both. File steps run only when
 * FileHelper.WaitForFileAccess returns true; otherwise they are skipped.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Time;

namespace ProPresenter.DO.Preferences.GeneralPreference
{
    // Stores and manages a set of reporting information from the RALVAVIA reporting module
    public struct RALVAVIAReport
    {
        public DateTime Created { get; set; }
        public string Title { get; set; }
        public string Author { get; set; }
        public string Publisher { get; set; }
        public string Copyright { get; set; }
        public string RALVAVIANumber { get; set; }

        /// <summary>
        /// Stamps the report with the current local time; the data's SongNumber becomes
        /// RALVAVIANumber.
        /// </summary>
        public RALVAVIAReport(Presentation.RALVAVIAData ralvaviaData)
            : this(DateTime.Now, ralvaviaData.Title, ralvaviaData.Author, ralvaviaData.Publisher, ralvaviaData.Copyright, ralvaviaData.SongNumber)
        {

        }

        public RALVAVIAReport(DateTime created, string title, string author, string publisher, string copyright, string songNumber)
        {
            Created = created;
            Title = title;
            Author = author;
            Publisher = publisher;
            Copyright = copyright;
            RALVAVIANumber = songNumber;
        }

        /// <summary>
        /// A null field becomes an empty column, so it decodes as an empty string rather than null.
        /// Created uses the invariant general format, so sub-second precision is lost.
        /// </summary>
        internal string Encode()
        {
            // One tab-separated line per report. Tabs and line breaks inside fields are replaced
            // by spaces so the columns and lines stay intact for Decode.
            return string.Join("\t", new[] { Created.ToString(CultureInfo.InvariantCulture), Title, Author, Publisher, Copyright, RALVAVIANumber }
                .Select(field => field?.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ')));
        }

        /// <summary>
        /// Needs at least six tab-separated parts. A blank or short line throws
        /// IndexOutOfRangeException and a bad date throws FormatException, and either one stops
        /// LoadFromFile and the constructor.
        /// </summary>
        internal static RALVAVIAReport Decode(string data)
        {
            var components = data.Split('\t');
            return new RALVAVIAReport(DateTime.Parse(components[0], CultureInfo.InvariantCulture), components[1], components[2], components[3],
                components[4], components[5]);
        }
    }

    public class RALVAVIAReportCollection : ImmutableObservableCollection<RALVAVIAReport>
    {
        private const string RALVAVIAReportFile = "RALVAVIAData.txt";

        private static string FilePath => Path.Combine(CommonPaths.DefaultLogs, RALVAVIAReportFile);

        public RALVAVIAReportCollection()
        {
            LoadFromFile();
        }

        public void Add(Presentation.RALVAVIAData ralvaviaData)
        {
            Add(new RALVAVIAReport(ralvaviaData));
        }

        // Clears the collection and also deletes the underlying file
        public void Clear()
        {
            Collection.Clear();

            File.Delete(FilePath);
        }

        // Exports the file to a user-specified location
        public void ExportTo(string path)
        {
            // Throws if path already exists, or if the log file is missing, as it is right after
            // Clear.
            File.Copy(FilePath, path);
        }

        private void Add(RALVAVIAReport ralvaviaReport)
        {
            // The report stays in memory even when the file is busy and the append is skipped.
            Collection.Add(ralvaviaReport);

            EnsureFileExists();

            if (FileHelper.WaitForFileAccess(FilePath))
            {
                File.AppendAllLines(FilePath, new[] { ralvaviaReport.Encode() });
            }
        }

        private void LoadFromFile()
        {
            EnsureFileExists();
            if (FileHelper.WaitForFileAccess(FilePath))
            {
                File.ReadAllLines(FilePath).Select(RALVAVIAReport.Decode).ForEach(Collection.Add);
            }
        }

        private void EnsureFileExists()
        {
            if (!File.Exists(FilePath))
            {
                // Disposing the returned stream at once releases the handle, so later reads and
                // appends can open the file.
                File.Create(FilePath).Dispose();
            }
        }
    }
}
