/*
 * Represents one SongSelect search hit as a read-only presentation entry, filled from the XML of
 * one Result element and able to fetch the song's lyrics and usr file. RVSongSelectSearch calls
 * FetchAttributes with a subtree reader; afterwards Name and Category read back Title and the
 * joined Author string. FetchLyrics and FetchUsr do their network work on an RVBackgroundWorker
 * through the shared RVSongSelectSearchServices instance, passing inputs and results by position
 * in the worker's WorkerData list. Lyrics are cached in _lyrics after a fetch and handed out
 * through FetchLyricsCompleted, while the usr file path goes to a callback.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text;
using System.Windows;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common;
using System.ComponentModel;
using System.Net;

namespace ProPresenter.BO.Plugin.SongSelectSearch
{
    /// <summary>The song result model for PlugIns</summary>
    /// <returns>The RVSongSelectResult instance</returns>
    public class RVSongSelectResult : RVPresentationInfo
    {

        #region Private Fields
        
        /// <summary>
        /// This is the shared singleton, so every result makes its requests with the same OAuth
        /// session and tokens.
        /// </summary>
        private RVSongSelectSearchServices _songServices;
        /// <summary>
        /// Stays empty until a lyrics fetch completes, and FetchLyrics treats empty as not yet
        /// fetched.
        /// </summary>
        private string _lyrics = string.Empty;

        private const string AUTHOR = "Author";
        private const string HAS_CHORD_SHEET = "HasChordSheet";
        private const string HAS_HYMN_SHEET = "HasHymnSheet";
        private const string HAS_LEAD_SHEET = "HasLeadSheet";
        private const string HAS_LYRICS = "HasLyrics";
        private const string HAS_SOUND_SAMPLE = "HasSoundSample";
        private const string ID = "ID";
        private const string SONG_NUMBER = "SongNumber";
        private const string TITLE = "Title";
        private const string KEYS = "Keys";
        private const string LYRIC_PART = "LyricPart";
        private const string LYRICS = "Lyrics";
        /// <summary>
        /// Appended after each lyric part; trailing breaks are trimmed once all parts are joined.
        /// </summary>
        private const string PARAGRAPH_BREAK = "\r\n\r\n";

        #endregion

        /// <summary>Constructor of RVSongSelectResult for initializing the members</summary>
        public RVSongSelectResult()
        {
            Authors = new RVObservableCollection<string>();
            Keys = new RVObservableCollection<string>();
            _songServices = RVSongSelectSearchServices.GetInstance();
        }

        /// <summary>Delegate for FetchLyricsCompleted</summary>
        /// <param name="sender">song lyrics</param>
        /// <param name="e">SongLyricsEventArgs object</param>
        public delegate void FetchLyricsCompletedHandler(object sender, RVSongLyricsEventArgs e);

        /// <summary>FetchLyricsCompleted event delegate</summary>
        public event FetchLyricsCompletedHandler FetchLyricsCompleted;

        #region Properties

        /// <summary>Gets and Sets Authors</summary>
        /// <returns>Provides authors</returns>
        public RVObservableCollection<string> Authors { get; set; }

        /// <summary>Gets or Sets HasChordSheet</summary>
        /// <returns>Provides value of HasChordSheet</returns>
        public bool HasChordSheet { get; set; }

        /// <summary>Gets or Sets HasHymnSheet</summary>
        /// <returns>Provides value of HasHymnSheet</returns>
        public bool HasHymnSheet { get; set; }

        /// <summary>Gets or Sets HasLeadSheet</summary>
        /// <returns>Provides value of HasLeadSheet</returns>
        public bool HasLeadSheet { get; set; }

        /// <summary>Gets or Sets HasLyrics</summary>
        /// <returns>Provides value of HasLyrics</returns>
        public bool HasLyrics { get; set; }

        /// <summary>Gets or Sets HasSoundSample</summary>
        /// <returns>Provides value of HasSoundSample</returns>
        public bool HasSoundSample { get; set; }

        /// <summary>Gets or Sets Id</summary>
        /// <returns>Provides value of Id</returns>
        public Guid Id { get; set; }

        /// <summary>Gets or Sets SongNumber</summary>
        /// <returns>Provides value of SongNumber</returns>
        public string SongNumber { get; set; }

        /// <summary>Gets or Sets Title</summary>
        /// <returns>Provides value of Title</returns>
        public string Title { get; set; }

        /// <summary>Gets or Sets Keys</summary>
        /// <returns>Provides value of Keys</returns>
        public RVObservableCollection<string> Keys { get; set; }

        /// <summary>Gets and Sets IsEditable</summary>
        /// <returns>Value of IsEditable</returns>
        public override bool IsEditable
        {
            get { return false; }
        }

        /// <summary>Gets and Sets Type</summary>
        /// <returns>The presentation type</returns>
        public override RVPresentationType Type
        {
            get { return RVPresentationType.SongSelect; }
        }

        /// <summary>Gets and Sets InfoType</summary>
        /// <returns>Gets string representation of type</returns>
        public override string InfoType
        {
            get
            {
                return "Song Select";
            }
        }

        /// <summary>Gets or Sets Name</summary>
        /// <returns>Value of Name</returns>
        public override string Name
        {
            get
            {
                return Title;
            }
            // Assignments are ignored, so Name always reads the current Title.
            set
            {
                //CAREFUL of the STACKOVERFLOW!!
            }
        }

        /// <summary>Gets or Sets Category</summary>
        /// <returns>Value of Category</returns>
        public override string Category
        {
            get
            {
               return Author;
            }
            // Assignments are dropped; Category reads Author, which stays null until
            // FetchAttributes has built it.
            set
            {
                //CAREFUL of the STACKOVERFLOW!!
            }
        }

        /// <summary>Gets and Sets Author</summary>
        /// <returns>Value of Author</returns>
        public string Author { get; set; }

        #endregion
        #region Internal Methods

        /// <summary>Method to fetch Attributes of RVSongSelect search</summary>
        /// <param name="reader">XmlReader</param>
        internal void FetchAttributes(XmlReader reader)
        {
            // MoveToContent and ReadStartElement consume the opening tag of the subtree's root, so
            // the loop sees only its content.
            reader.MoveToContent();
            reader.ReadStartElement();
            
            while (reader.Read())
            {
                // End tags share their element's name, so each case checks IsStartElement; Read
                // then moves onto the text node, whose Value is stored.
                switch (reader.Name)
                {
                    // Author and Keys elements may repeat, and each one that has text adds one
                    // entry; the empty-element check skips self-closed tags.
                    case AUTHOR:
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            if (reader.Read())
                            {
                                Authors.Add(reader.Value);
                            }
                        }
                        break;

                    case HAS_CHORD_SHEET:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            HasChordSheet = RVPCOPlaylistHelper.ParseStringToBool(reader.Value);
                        }
                        break;

                    case HAS_HYMN_SHEET:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            HasHymnSheet = RVPCOPlaylistHelper.ParseStringToBool(reader.Value);
                        }
                        break;
                    case HAS_LEAD_SHEET:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            HasLeadSheet = RVPCOPlaylistHelper.ParseStringToBool(reader.Value);
                        }
                        break;
                    case HAS_LYRICS:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            HasLyrics = RVPCOPlaylistHelper.ParseStringToBool(reader.Value);
                        }
                        break;

                    case HAS_SOUND_SAMPLE:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            HasSoundSample = RVPCOPlaylistHelper.ParseStringToBool(reader.Value);
                        }
                        break;

                    // Id is replaced only when the text parses as a Guid; otherwise it stays
                    // Guid.Empty, which later makes both fetch workers skip their request.
                    case ID:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            Guid id = Guid.Empty;
                            if (Guid.TryParse(reader.Value, out id))
                            {
                                this.Id = id;
                            }
                        }
                        break;

                    case SONG_NUMBER:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            this.SongNumber = reader.Value;
                        }
                        break;
                    case TITLE:
                        if (reader.IsStartElement() && reader.Read())
                        {
                            this.Title = reader.Value;
                        }
                        break;
                    case KEYS:
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            if (reader.Read())
                            {
                                Keys.Add(reader.Value);
                            }
                        }
                        break;
                }
            }

            // Joins the authors with a comma and space, then trims the trailing separator; for
            // example, X and Y give X, Y. TrimEnd also strips commas or spaces that end the last
            // name itself, and no authors give an empty string.
            StringBuilder authorsBuilder = new StringBuilder();
            foreach (string author in this.Authors)
            {
                authorsBuilder.Append(author);
                authorsBuilder.Append(", ");
            }
            Author = authorsBuilder.ToString().TrimEnd(new char[] { ',',' ' });
        }

        /// <summary>Method to trigger fetch usr file</summary>
        /// <param name="usrCallBack">method to trigger this action on complete</param>
        public void FetchUsr(Action<string> usrCallBack)
        {
            // WorkerData holds, by position, [0] the song Id, [1] the file name built from Title
            // and [2] the callback; DoWork appends [3], the saved file path.
            RVBackgroundWorker worker = new RVBackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(fetchUsrWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(fetchUsrWorker_RunWorkerCompleted);
            worker.WorkerData.Add(this.Id);
            // A null Title gives just .usr as the name; RVOAuthSongSelect.FetchUsr collapses
            // spaced slashes in it before saving.
            worker.WorkerData.Add(this.Title + ".usr");
            worker.WorkerData.Add(usrCallBack);
            worker.RunWorkerAsync();
        }

        /// <summary>Method to trigger fetch of lyrics on separate thread</summary>
        public void FetchLyrics()
        {
            // A fetch starts only when nothing is cached and the song reports lyrics; otherwise
            // the event fires at once on the calling thread with the cached text, which is empty
            // for a song without lyrics.
            if (string.IsNullOrEmpty(_lyrics) && HasLyrics)
            {                
                RVBackgroundWorker worker = new RVBackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(fetchLyricsWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(fetchLyricsWorker_RunWorkerCompleted);
                // Only the Id goes in, as WorkerData[0]; DoWork appends the lyrics text at [1].
                worker.WorkerData.Add(this.Id);
                worker.RunWorkerAsync();
            }
            else
            {
                if (FetchLyricsCompleted != null)
                {
                    FetchLyricsCompleted(this, new RVSongLyricsEventArgs(_lyrics));
                }
            }
        }

        #endregion

        /// <summary>The worker thread method for fetching the usr file</summary>
        /// <param name="sender">BackgroundWorker</param>
        /// <param name="e">noof records to get</param>
        private void fetchUsrWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker != null)
            {
                Guid songId = Guid.Empty;
                // The Id takes a round trip through ToString and TryParse; for Guid.Empty no
                // request is made and nothing is appended, so the callback later receives null.
                Guid.TryParse(worker.WorkerData[0].ToString(), out songId);
                if (songId != Guid.Empty)
                {
                    string fileName = worker.WorkerData[1] as string;
                    // Runs on the worker thread; an exception here reaches the completion handler
                    // as e.Error.
                    string tempFile = _songServices.FetchUsr(this.Id, fileName);
                    worker.WorkerData.Add(tempFile);
                }
            }
        }


        /// <summary>The RunWorkerCompleted method for the background worker</summary>
        /// <param name="sender">background worker instance</param>
        /// <param name="e">records to look for</param>
        private void fetchUsrWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors are reported first and the callback still runs; after a failure WorkerData
            // holds only three entries, so the callback receives null.
            HandelError(e);

            RVBackgroundWorker worker = sender as RVBackgroundWorker;

            if (worker != null)
            {
                string tempFile = null;
                Action<string> act = worker.WorkerData[2] as Action<string>;
                if (worker.WorkerData.Count > 3)
                {
                    tempFile = worker.WorkerData[3] as string;
                }
                act(tempFile);
            }
        }


        /// <summary>The worker thread method for fetching lyrics</summary>
        /// <param name="sender">BackgroundWorker</param>
        /// <param name="e">noof records to get</param>
        private void fetchLyricsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker != null)
            {
                Guid songId = Guid.Empty;
                Guid.TryParse(worker.WorkerData[0].ToString(), out songId);
                if (songId != Guid.Empty)
                {
                    StringBuilder lyricsBuilder = new StringBuilder();
                    // Returns the raw XML reply, and each LyricPart element in it becomes one
                    // paragraph.
                    string lyrics = _songServices.FetchLyrics(songId);                    
                    if (!string.IsNullOrEmpty(lyrics))
                    {                        
                        var settings = new XmlReaderSettings
                        {
                            IgnoreWhitespace = true,
                        };
                        using (System.IO.StringReader stringReader = new System.IO.StringReader(lyrics))
                        {
                            using (var reader = XmlReader.Create(stringReader, settings))
                            {

                                reader.MoveToContent();
                                while (reader.Read())
                                {
                                    switch (reader.Name)
                                    {
                                        case LYRIC_PART:
                                            // Only non-empty LyricPart elements are read;
                                            // ReadSubtree confines ReadSubTree to the current
                                            // part, and a blank line follows each part.
                                            if (reader.IsStartElement() && !reader.IsEmptyElement)
                                            {
                                                XmlReader subReader = reader.ReadSubtree();
                                                lyricsBuilder.Append(ReadSubTree(subReader));
                                                lyricsBuilder.Append(PARAGRAPH_BREAK);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // TrimEnd treats the break as a set of characters, so every trailing carriage
                    // return and line feed is removed; for example, parts A and B give A, a blank
                    // line, then B. The text is appended even when empty, so the completion
                    // handler finds it at [1].
                    worker.WorkerData.Add(lyricsBuilder.ToString().TrimEnd(PARAGRAPH_BREAK.ToCharArray()));
                }
            }
        }

        /// <summary>The RunWorkerCompleted method for the background worker</summary>
        /// <param name="sender">background worker instance</param>
        /// <param name="e">records to look for</param>
        private void fetchLyricsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When DoWork threw or the Id was empty, WorkerData holds only one entry and _lyrics
            // keeps its old value; the event fires either way.
            HandelError(e);
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker != null)
            {
                if (worker.WorkerData.Count > 1)
                {
                    _lyrics = worker.WorkerData[1] as string;
                }
                if (FetchLyricsCompleted != null)
                {
                    FetchLyricsCompleted(this, new RVSongLyricsEventArgs(_lyrics));
                }
            }
        }

        /// <summary>Handles the error</summary>
        /// <param name="e">run RunWorkerCompletedEventArgs object</param>
        private static void HandelError(RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The type test is exact, so only a WebException itself, not a derived type, shows
                // the localized message box; every error is logged.
                if (e.Error.GetType() == typeof(WebException))
                {
                    LocalizationSettings.CurrentSetting.MessageBoxService.Show(
                        "ERROR_IN_COMMUNICATING_SONG_SELECT", "", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                RVLogManager.Logger.Error(e.Error.ToString());
            }
        }

        /// <summary>Reads the subtree of xml for lyrics</summary>
        /// <param name="subTree">xml stream </param>
        /// <returns>song lyrics</returns>
        private static string ReadSubTree(XmlReader subTree)
        {
            string lyricsPart = string.Empty;
            while (subTree.Read())
            {                
                switch (subTree.Name)
                {
                    case LYRICS:
                        if (subTree.IsStartElement() && subTree.Read())
                        {
                            // Splits the Lyrics text on the pipe character into lines, trims each
                            // line and joins them with Environment.NewLine; for example, Line one
                            // | Line two gives two lines. A later Lyrics element in the same part
                            // replaces an earlier one, and a part without one gives an empty
                            // string.
                            string[] splitLyrics = subTree.Value.Split(new char[] { '|' });
                            var lyricsTrimmed = splitLyrics.Select(item => item.Trim()).ToArray();
                            lyricsPart = string.Join(Environment.NewLine, lyricsTrimmed).Trim();
                        }
                        break;
                }
            }
            return lyricsPart;
        }
    }
}
