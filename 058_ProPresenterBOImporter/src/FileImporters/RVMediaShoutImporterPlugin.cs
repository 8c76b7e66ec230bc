namespace ProPresenter.BO.Importer.FileImporters
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;

    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.Common;
    using ProPresenter.BO.Common;
    using System.Windows.Forms;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;

    #endregion

    internal partial class RVMediaShoutImporterPlugin : Interfaces.IRVFileImporter, IEnumerable
    {
        #region Properties

        /// <summary>
        /// Gets the file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets the import mode
        /// </summary>
        public RVImportExportMode ImportMode { get; private set; }

        /// <summary>
        /// Gets the delimiter string
        /// </summary>
        public List<string> DelimiterString { get; private set; }

        /// <summary>
        /// Gets the flag to enable / disable inserting blank slides
        /// </summary>
        public bool InsertBlanks { get; private set; }

        /// <summary>
        /// Gets or sets the name of the presentation from the file.
        /// Note: SetName will be called in the Presentation Setter on RVPresentation Object
        /// So PresentationName has no use other than initialization of the presentation
        /// </summary>
        public string PresentationName { get; set; }

        /// <summary>
        /// PresentationText is the final text (titles, beginings, delimiters and all other garbage...)
        /// which is used to generate the presentation
        /// </summary>
        public string PresentationText { get; set; }

        /// <summary>
        /// Gets or sets library Handler..
        /// </summary>
        public RVPresentationLibraryHandler LibraryHandler { get; set; }

        /// <summary>
        /// Gets or sets the presentation parameters..
        /// </summary>
        public RVPresentationParameters PresentationParams { get; set; }

        /// <summary>
        /// Gets the line markers which will be the start of one presentation...
        /// </summary>
        public int[] LineMarkers { get { return _linemarkers; } }

        #endregion

        // note : string delimiter beginning = "Title: "
        //        string song parts delimiter = "\r\n\r\n"

        // file content is divided into songs which can be seen through the string given below.
        string[] _songparts;

        // this contains the line number of the presentation,
        // this way we can use the grid provided in ImporterPresentationsWindow
        // to pick a presentation and map it accordingly...
        int[] _linemarkers;

        // templated slide used for cloning other slides...
        private RVDisplaySlide templatedslide;

        // rchtextbox used to convert rtf to text 
        private RichTextBox converterbox;

        /// <summary>
        /// Constructs an instance of this class...
        /// </summary>
        /// <param name="importMode"></param>
        /// <param name="delimiterString"></param>
        /// <param name="insertblanks"></param>
        /// <param name="libraryHandler"></param>
        public RVMediaShoutImporterPlugin(RVImportExportMode importMode, List<string> delimiterString,
                        bool insertblanks, RVPresentationLibraryHandler libraryHandler)
        {
            // delimiterString and insertblanks are only stored here and are not read by the
            // splitting code in this file.
            this.ImportMode = importMode;
            this.DelimiterString = delimiterString;
            this.InsertBlanks = insertblanks;
            this.LibraryHandler = libraryHandler;
            // Template slide and RichTextBox are created once and reused for every song. They are
            // passed to GetPresentationFromStringBufferI, so this object should be created on the
            // UI thread.
            templatedslide = RVDisplaySlide.CreateSlide(true);
            converterbox = new RichTextBox();
        }

        /// <summary>
        /// Holds every presentation built so far, with no duplicates. GetImportedPresentationPaths
        /// reads from this list.
        /// </summary>
        private List<IRVPresentation> _importedPresentations = new List<IRVPresentation>();

        public IEnumerable<IRVPresentation> GetImportedPresentations()
        {
            // Enumerating this object parses every song again, so each call builds new
            // presentation objects.
            SetLineMarker();
            foreach (IRVPresentation item in this)
            {
                if ((item != null) &&
                    !_importedPresentations.Contains(item))
                {
                    _importedPresentations.Add(item);
                }
            }
            return _importedPresentations;
        }

        /// <summary>
        /// Main method that starts the import...
        /// </summary>
        /// <param name="backgroundWorker"></param>
        public void ImportPresentation(BackgroundWorker backgroundWorker)
        {
            // updates the markers to indicate the end of a precentation...
            SetLineMarker();

            int CurrentPresentation = 0;
            // This count also calls SetLineMarker, which re-splits PresentationText. A zero count
            // is only reached when there is nothing to enumerate, so it never divides by zero.
            int PresentationCount = GetImportedPresentationCount();

            foreach (IRVPresentation presentation in this)
            {
                // A null presentation from a block that failed to parse is still sent to the
                // library inside the list. Only the local list filters out nulls.
                RVBOHelper.DispatchIfRequired(() => LibraryHandler.AddPresentations(new List<IRVPresentation>() { presentation }));
                if (presentation != null && !_importedPresentations.Contains(presentation))
                {
                    _importedPresentations.Add(presentation);
                }
                // Cancellation is checked after the current song has already been added, so the
                // song in progress is always kept.
                if (backgroundWorker.CancellationPending)
                {
                    break;
                }
                // Progress counts songs finished before this one, so with 4 songs it reports 0,
                // 25, 50 and 75 and never 100.
                double percentProgress = ((double)CurrentPresentation / PresentationCount);
                percentProgress *= 100;
                backgroundWorker.ReportProgress((int)percentProgress);
                CurrentPresentation++;
            }
        }

        /// <summary>
        /// Gets the paths of the imported presentation
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetImportedPresentationPaths()
        {
            List<string> importedPresentations = new List<string>();
            // Reads from the list kept by ImportPresentation or GetImportedPresentations, so it is
            // empty until one of them has run.
            _importedPresentations.ForEach((item) => { importedPresentations.Add(item.PresentationPath); });
            return importedPresentations;
        }

        /// <summary>
        /// This method works with line marker enumerator
        /// hence it returns an RVPresentation at a given line number...
        /// </summary>
        /// <param name="current_line_marker"></param>
        /// <param name="End_line_marker"></param>
        /// <returns></returns>
        public IRVPresentation GetPresntationAt(int current_line_marker, int End_line_marker)
        {
            // Loop through in files with multiple presentations ...
            // Line markers are found in SetLineMarker.
            // Line markers are where the Title: tag are.
            // We need to start parsing IN the linemarker, until we find another linemarker (or the end of file).
            RVPresentation presentation = null;
            // presName is never assigned, so each buffer starts with two blank lines and no title
            // text.
            string presName = null;

            // Check to see if we are at the end of the file...
            if (End_line_marker == 0)
            {
                // 0 means "to the end of the file". The enumerator passes 0 for the last song,
                // which works only because a real next marker is never at index 0.
                End_line_marker = _songparts.Count();
            }


            // Creates a buffer with all the lyric information we could find.
            // the string buffer is parsed for empty lines.
            string stringbuffer = null;

            // Check to see if the title has any text...
            // If it does, add it to the string buffer with an empty line after.
            stringbuffer += presName + Environment.NewLine + Environment.NewLine;

            // Process every set of lines until we come back to a RALVAVIA copyright info or Title.
            for (int i = current_line_marker; i < End_line_marker; i++)
            {

                // The first element to parse is the END of RALVAVIA copyright info.
                // this identifies the slide labels
                // Go until we come back to a RALVAVIA copyright obj or the next title.
                for (; i < End_line_marker && !ContainRALVAVIAInformaiton(i); i++)
                {
                    // Temp holds the lyrical string.
                    string temp = _songparts[i];

                    // if it is the end of label, indicated by ':'
                    if (temp.Length != 0 && temp[temp.Length - 1] == ':')
                    {
                        // add an empty line before it...
                        stringbuffer += Environment.NewLine;
                    }
                    // Add the contents of the first block to the start of the string buffer.
                    stringbuffer += Environment.NewLine;
                    // Each line starts on a new line, and a label line ending in ':' (for example
                    // "Verse 1:") gets one more blank line, so each label starts its own slide
                    // group.
                    stringbuffer += temp;
                }

                // Create a presentation if there is any content to be parsed.
                if (stringbuffer != null && stringbuffer.Length != 0)
                {
                    try
                    {
                        // Parse failures are swallowed and leave presentation as it was. The last
                        // successful result of the outer loop is what gets returned.
                        presentation = GetPresentationFromStringBufferI(stringbuffer, templatedslide, converterbox);
                    }
                    catch (Exception)
                    {
                    }
                }

                // Get the values from the particular song block.
                // Format: Title:title
                //         Author: author
                //         Copyright: copyright
                //         RALVAVIA:cclinumber
                //         Notes:LiveChord:livechord
                //         PlayOrder:verse 1 verse 2 chorus verse 1 blah blah
                if (presentation != null)
                {
                    // Name of the presentation taken from the Title tag
                    string sPresentationName = null;

                    // Local note string to be attached at the end...
                    string lnotes = null;

                    // Check only between the lines in the presentation.
                    for (int j = current_line_marker; j < End_line_marker; j++)
                    {
                        // Start with a new line.
                        string[] tempsplit = _songparts[j].Split(new[] { ':' });


                        // Check for NULL values
                        if (tempsplit.Count() >= 2)
                        {
                            // Only text up to the first ':' is the tag. The rest is joined back
                            // with ':' so values such as "LiveChord:x" or times stay whole.
                            string tagname = tempsplit[0];
                            string value = string.Empty;
                            for (int k = 1; k < tempsplit.Count(); k++)
                            {
                                if (value != string.Empty)
                                {
                                    value += ":";
                                }
                                value += tempsplit[k];
                            }
                            value = value.Trim();

                            // Tags with an empty value are skipped. Tag names are matched
                            // case-sensitively, exactly as written in the export.
                            if (tagname != null && tagname != string.Empty &&
                                value != null && value != string.Empty)
                            {
                                switch (tagname)
                                {
                                    case "Title":
                                        // Characters not allowed in file names are changed to '_'
                                        // because the title becomes the presentation name and file
                                        // name.
                                        var invalidchars = Path.GetInvalidFileNameChars();
                                        foreach (var c in invalidchars)
                                        {
                                            value = value.Replace(c, '_');
                                        }
                                        // Validate runs through the dispatcher, so
                                        // sPresentationName is set only after that call returns on
                                        // the UI thread.
                                        RVBOHelper.DispatchIfRequired(() => sPresentationName = RVPresentationDocument.Validate(value));
                                        presentation.Title = sPresentationName;
                                        break;
                                    case "Author":
                                        presentation.Author = value;
                                        break;
                                    case "Copyright":
                                        // Have to take care for copyright like:
                                        // Copyright: 1995-1996 the blah blah
                                        // This should read Publisher: the blah blah
                                        //                   Year or Date: 1995-1996
                                        // Or if you just have a year
                                        // Copyright: 1995
                                        // This should read Publisher: NULL, Year or Copyright: 1995 - validator should replce with NULL?
                                        string[] copyrightparts = value.Split(' ');
                                        // Words equal to the first word are skipped by value, not
                                        // by position, so a repeated word, such as a second
                                        // "1995", is skipped too.
                                        string firstwordinvalue = copyrightparts[0];
                                        bool isyear = true;
                                        string publisher = null;
                                        if (firstwordinvalue.Split('-').All(y => int.TryParse(y, out int firstyear)))
                                        {
                                            presentation.Year = firstwordinvalue;
                                        }
                                        // Actuall we need to go through all of them and decide if it is a year
                                        for (int wordcounter = 0; wordcounter < copyrightparts.Count(); wordcounter++)
                                        {
                                            string singlevalue = copyrightparts[wordcounter];

                                            // Exclude the first word from this parsing...
                                            if (singlevalue != firstwordinvalue)
                                            {
                                                // Check to see if any of the words are NOT ints
                                                if (isyear)
                                                {
                                                    // Once a non-number word is found, isyear stays
                                                    // false. Every later word, numbers included, then
                                                    // goes into Publisher.
                                                    if (!(int.TryParse(singlevalue, out int tempvalue)))
                                                    {
                                                        isyear = false;
                                                    }
                                                }
                                                // If it isn't add it to the publisher part of the copyright
                                                if (isyear)
                                                {
                                                    // Each numeric word overwrites Year, so the last
                                                    // number before the publisher text wins.
                                                    presentation.Year = singlevalue;
                                                }
                                                else
                                                {
                                                    // Publisher words are joined with a space and
                                                    // replace whatever Publisher already held.
                                                    publisher = publisher == null ? singlevalue : publisher + " " + singlevalue;
                                                    presentation.Publisher = publisher;
                                                }
                                            }
                                        }
                                        break;
                                    case "RALVAVIA":
                                        presentation.RALVAVIANo = value;
                                        break;
                                    case "Notes":
                                        // Notes are saved on separate line so not seeing LiveChord: Value
                                        lnotes = value;
                                        break;
                                    case "PlayOrder":
                                        presentation.Notes = value;

                                        // If a note was found toward the beginning of the file, add it here...
                                        // It will already be in the lnotes string if it is exists
                                        if (lnotes != null)
                                        {
                                            // Notes seen before PlayOrder are appended to it.
                                            // Notes seen after PlayOrder are kept in lnotes but
                                            // never used.
                                            presentation.Notes += lnotes;
                                        }
                                        break;

                                }
                            }
                        }
                    }
                    // The name is null when the block had no valid Title line.
                    presentation.SetName(sPresentationName, false);
                }
            } // outerfor..
            return presentation;
        }

        /// <summary>
        /// This method is check if a line is RALVAVIA Information line
        /// or not...
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool ContainRALVAVIAInformaiton(int i)
        {
            // A line counts as metadata if it contains any of these tags anywhere in it, so a
            // lyric line with "Title:" in the middle also ends the lyrics.
            bool isRALVAVIAInfo = false;
            if (_songparts[i].Contains("Title:") ||
                    _songparts[i].Contains("Groups:") ||
                    _songparts[i].Contains("PlayOrder:") ||
                    _songparts[i].Contains("Author:") ||
                    _songparts[i].Contains("Copyright:") ||
                    _songparts[i].Contains("RALVAVIA:") ||
                    _songparts[i].Contains("Notes:"))
            {
                isRALVAVIAInfo = true;
            }
            return isRALVAVIAInfo;
        }

        /// <summary>
        /// Detects all the line marker elements within the file.
        /// The line markers will devide the bigger presentation into different presentations
        /// </summary>
        public void SetLineMarker()
        {
            int i;

            // split as per the following line beginning...
            string[] splitby = { "\r\n", "\r\r" };
            // Empty entries are removed, so blank lines between songs do not exist in _songparts,
            // and indexes count only lines that have text.
            _songparts = PresentationText.Split(splitby, StringSplitOptions.RemoveEmptyEntries);

            List<int> linemarkercollection = new List<int>();

            // now checking the required line markers and store it into a collection...
            for (i = 0; i < _songparts.Count(); i++)
            {
                if (_songparts[i].Contains("Title:"))
                {
                    // Only marker lines are trimmed. The "Title" switch case needs the tag at the
                    // start of the line to match.
                    _songparts[i] = _songparts[i].Trim();
                    linemarkercollection.Add(i);
                }
            }
            // Each marker is the index of a Title line and begins one song. The next marker, or
            // the end of the array, ends it.
            this._linemarkers = linemarkercollection.ToArray();
        }

        /// <summary>
        /// Provides the count of presentations created...
        /// </summary>
        /// <returns></returns>
        public int GetImportedPresentationCount()
        {
            // this is never null, so this branch always runs and -1 is never returned.
            if (this != null && this != null)
            {
                RVMediaShoutImporterPlugin specialimporter = this;
                specialimporter.SetLineMarker();
                // The count is the number of Title lines found, including ones that later fail to
                // parse.
                return specialimporter.LineMarkers.Count();
            }
            return -1;
        }

        /// <summary>
        /// This method returns an enumerator object
        /// to help read all the presentations one by one
        /// </summary>
        /// <returns></returns>
        public PresentationEnumerator GetEnumerator()
        {
            PresentationEnumerator enumer = null;
            enumer = new PresentationEnumerator(this);
            return enumer;
        }

        /// <summary>
        /// The non-generic interface hands out the same enumerator, so foreach uses it too.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>
        /// Check if the file can be imported...
        /// </summary>
        /// <returns>import state</returns>
        public bool CanImport()
        {
            // Importable only in MediaInfoString mode, when the text before the first blank line
            // contains "Title:".
            bool isFileCanBeImported = false;
            string fileText = this.PresentationText;
            if (!(string.IsNullOrEmpty(fileText) || RVImportExportMode.MediaInfoString != ImportMode))
            {
                // Here the text is split on a blank line, unlike SetLineMarker, which splits on
                // single line endings.
                string[] songparts = fileText.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                if (songparts[0].Contains("Title:"))
                {
                    isFileCanBeImported = true;
                }
            }
            return isFileCanBeImported;
        }
    }
}
