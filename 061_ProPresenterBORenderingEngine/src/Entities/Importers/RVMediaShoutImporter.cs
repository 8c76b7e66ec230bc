using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UsrFileParser;
using ProPresenter.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ProPresenter.BO.RenderingEngine.Entities.Importers {
    public class RVMediaShoutImporter : RVSongSelectTextFileImporter {
        /// <summary>
        /// Holds the index into the line array of every "Title:" line that PreProcess found; it is
        /// null until PreProcess has run.
        /// </summary>
        public int[] LineMarkers {
            get { return linemarkers; }
        }
        /// <summary>
        /// Holds the non-blank lines of the source text; PreProcess sets it and GetPresntationAt
        /// reads it.
        /// </summary>
        string[] songparts;
        int[] linemarkers;
        /// <summary>
        /// Holds the last answer from the duplicate-title prompt. It lives on across calls, so once
        /// ApplyAll is set, the same choice is reused for later songs without asking again.
        /// </summary>
        private string DialogueResult = string.Empty;
        private RVDisplaySlide templatedslide;
        RichTextBox converterbox;
        /// <summary>
        /// Static, so the numeric suffix used on save retries keeps growing across all instances
        /// and all calls.
        /// </summary>
        private static int scount;
        private bool ApplyAll;

        /// <summary>
        /// The template slide and the text box are made once here and passed to every parse call.
        /// </summary>
        public RVMediaShoutImporter(string importPath, RVImportExportMode importMode, List<String> delimiterString, bool insertblanks)
            : base(importPath, importMode, delimiterString, insertblanks) {
            templatedslide = RVDisplaySlide.CreateSlide(true);
            converterbox = new RichTextBox();
        }

        /// <summary>
        /// Returns false without importing anything; the work in this class is done through
        /// PreProcess and GetPresntationAt.
        /// </summary>
        public override bool Process() {
            return false;
        }

        #region IRVImporter Members
        /// <summary>
        /// Returns the base list as it stands; this class writes files and adds nothing to that
        /// list.
        /// </summary>
        public override List<IRVPresentation> GetPresentations() {
            return ImportedPresentations;
        }

        /// <summary>
        /// Builds and saves the song whose lines run from current_line_marker, normally a value
        /// from LineMarkers, up to End_line_marker, where 0 means the end of the text. It returns
        /// the full saved path, or the bare title when the user cancels a duplicate, or null when
        /// no lines parse or the library folder cannot be written.
        /// </summary>
        public string GetPresntationAt(int current_line_marker, int End_line_marker) {
            String PresentationName = null;
            XmlDocument xmlbuffer = null;
            string inipresent = null;
            
            if (End_line_marker == 0) {
                End_line_marker = songparts.Count();
            }

            // Once a document has been built and handled, the next pass breaks out, so one call
            // saves at most one song.
            for (int i = current_line_marker; i < End_line_marker; i++) {
                if (xmlbuffer != null) {
                    break;
                }

                string tempbuffer = null;
                // Starts the buffer with a blank line, since inipresent is null; the leading
                // newlines are trimmed off before parsing.
                tempbuffer = tempbuffer + inipresent + Environment.NewLine + Environment.NewLine;
                // Steps past the line at current_line_marker, which is the song's own "Title:"
                // line; that line is read later as metadata.
                i++;
                // Collects lines up to the next "Title:" line. A line ending in ':' is a section
                // label, so it gets an extra line break before it. The resulting blank line is the
                // block break that the inherited parser splits on, and any lines before the first
                // label become its first block.
                for (; (i < End_line_marker) && (!songparts[i].Contains("Title:")); i++) {
                    string value = songparts[i];
                    if (value[value.Length - 1] == ':') {
                        tempbuffer += Environment.NewLine;
                    }
                    tempbuffer += Environment.NewLine;
                    tempbuffer += value;
                }

                if (!(tempbuffer == null || tempbuffer.Length == 0)) {
                    try {
                        // Parse failures are swallowed; xmlbuffer stays null and the loop moves on
                        // to later lines.
                        xmlbuffer = GetPresentationFromStringBufferI(tempbuffer.Trim(), templatedslide, converterbox);
                    }
                    catch (Exception) {
                    }
                }

                if (xmlbuffer == null) {
                    continue;
                }

                PresentationName = null;
                bool CheckTitle = true;


                #region Extract data from Xml
                string Notes = null;
                // Rescans the whole song range, the Title line included, for "Name: value" header
                // lines.
                for (int j = current_line_marker; j < End_line_marker; j++) {
                    var cline = songparts[j];
                    // Only the first colon separates the name from the value; the other pieces are
                    // joined back, so "Notes: Key: G" gives the name "Notes" and the value "Key:
                    // G". Lines with an empty value, such as the label "Verse 1:", match no case.
                    var splitted = cline.Split(':');
                    if (splitted.Count() >= 2) {
                        var cattribute = splitted[0];
                        string value = string.Empty;
                        for (int arrayi = 1; arrayi < splitted.Count(); arrayi++) {
                            if (value != string.Empty) {
                                value += ":";
                            }
                            value += splitted[arrayi];
                        }

                        value = value.Trim();
                        if ((cattribute != null) && (cattribute != string.Empty) && (value != null) && (value != string.Empty)) {
                                switch (cattribute) {
                                    case "Title" :
                                        // Characters that are not allowed in file names become
                                        // '_', because the title is used as the file name.
                                        var invalidChars = Path.GetInvalidFileNameChars();
                                        foreach (var c in invalidChars) {
                                            value = value.Replace(c, '_');
                                        }
                                        // An existing title makes the code ask the user how to
                                        // proceed, unless an earlier answer included ApplyAll.
                                        if (RVPresentationDocument.ContainsPresentation(value)) {
	                                        if (!ApplyAll) {
                                            DialogueResult = string.Empty;
                                            RVBOHelper.DispatchIfRequired(() =>
                                                                          DialogueResult = RVUIServices.PromptToFileDuplicate(
		                                                                         true, value, "Library"));
                                            if (DialogueResult.Contains("ApplyAll")) {
                                                ApplyAll = true;
                                            }  
                                        }
                                        // Overwrite keeps the title and deletes the existing file
                                        // in the library folder before the save below; a failed
                                        // delete is only logged.
                                        if (DialogueResult.Contains("Overwrite")) {
                                            PresentationName = value;
                                            String root = PresentationName;
                                            xmlbuffer.DocumentElement.Attributes["RALVAVIASongTitle"].Value = value;
                                            root = Path.Combine(ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance().General.SelectedLibraryFolder.Location,
                                                               root + ProPresenter.Common.RVFileExtensions.PRO5);
                                            if (File.Exists(root)) {
                                                try {
                                                    File.Delete(root);
                                                }
                                                catch (Exception ex) {
                                                    RVLogManager.Logger.Error("Failed to delete presentation for Media Shout import: " + root + Environment.NewLine + ex.ToString());
                                                }
                                            }
                                        }
                                        else if (DialogueResult.Contains("Cancel")) {
                                            // Cancel returns the bare title and clears CheckTitle,
                                            // so nothing is saved.
                                            PresentationName = value;
                                            CheckTitle = false;
                                        }
                                        else if (DialogueResult.Contains("AddNew")) {
                                            // AddNew uses the name returned by
                                            // RVPresentationDocument.Validate for the file, but
                                            // keeps the original title in the XML.
                                            RVBOHelper.DispatchIfRequired(() => PresentationName = RVPresentationDocument.Validate(value));
                                            xmlbuffer.DocumentElement.Attributes["RALVAVIASongTitle"].Value = value;
                                        }
                                    }
                                    else {
                                        // A title with no clash also goes through Validate, and
                                        // the XML title takes the validated name.
                                        RVBOHelper.DispatchIfRequired(() => PresentationName = RVPresentationDocument.Validate(value));
                                        xmlbuffer.DocumentElement.Attributes["RALVAVIASongTitle"].Value = PresentationName;
                                    }
                                    break;
                                    case "Author" :
                                        xmlbuffer.DocumentElement.Attributes["author"].Value = value;
                                        break;
                                    case "Copyright" :
                                        var copyrights = value.Split(' ');
                                        var cyear = copyrights[0];
                                        bool mcheckyear = true;
                                        int year = 0;
                                        for (int i1 = 0; i1 < copyrights.Count(); i1++) {
                                            String cword = copyrights[i1];
                                            // A later word equal to the first word is skipped;
                                            // the first word is kept, a year range such as 1995-1996 too.
                                            if (i1 > 0 && cword == cyear) {
                                                continue;
                                            }
                                            if (mcheckyear && !cword.Split('-').All(y => Int32.TryParse(y, out year))) {
                                                mcheckyear = false;
                                            }
                                            if (mcheckyear) {
                                                if (xmlbuffer.DocumentElement.Attributes["RALVAVIACopyrightInfo"].Value != null &&
                                                    xmlbuffer.DocumentElement.Attributes["RALVAVIACopyrightInfo"].Value != string.Empty)
                                                {
                                                    xmlbuffer.DocumentElement.Attributes["RALVAVIACopyrightInfo"].Value += ",";

                                                }
                                                xmlbuffer.DocumentElement.Attributes["RALVAVIACopyrightInfo"].Value += cword;
                                            }
                                            else {
                                                if (!string.IsNullOrEmpty(xmlbuffer.DocumentElement.Attributes["RALVAVIAPublisher"].Value)) {
                                                    xmlbuffer.DocumentElement.Attributes["RALVAVIAPublisher"].Value += " ";
                                                }
                                                xmlbuffer.DocumentElement.Attributes["RALVAVIAPublisher"].Value += cword;
                                            }
                                        }
                                        break;
                                    case "RALVAVIA" :
                                        // The RALVAVIA line holds the license number.
                                        xmlbuffer.DocumentElement.Attributes["RALVAVIALicenseNumber"].Value = value;
                                        break;
                                    case "Notes" :
                                        Notes = value;
                                        break;
                                    case "PlayOrder" :
                                        // PlayOrder overwrites notes; Notes text is appended only
                                        // if the Notes line came earlier.
                                        xmlbuffer.DocumentElement.Attributes["notes"].Value = value;
                                        if (Notes != null) {
                                            xmlbuffer.DocumentElement.Attributes["notes"].Value += Notes;
                                        }
                                        break;
                                    default:
                                        break;
                            }
                        }

                    }
                    #endregion
                }

                // Retries the save with a numeric suffix until a write succeeds or the library
                // folder is missing or not writable; on success the return value becomes the
                // full file path.
                while (CheckTitle) {
                    try {
                        string path = Path.Combine(ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance().General.SelectedLibraryFolder.Location,
                                                   PresentationName + ProPresenter.Common.RVFileExtensions.PRO5);
                        // FileMode.Create replaces any file already at that path.
                        using ( FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write)) {
                            using (XmlWriter writer = XmlWriter.Create(stream)) {
                                xmlbuffer.WriteTo(writer);
                            }
                        }
                        CheckTitle = false;
                        PresentationName = Path.Combine(ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance().General.SelectedLibraryFolder.Location,
                                                        PresentationName + ProPresenter.Common.RVFileExtensions.PRO5);
                    }
                    catch (System.Exception ex) {
                        if (ex is DirectoryNotFoundException || ex is UnauthorizedAccessException) {
                            RVLogManager.Logger.Error("Failed to save presentation for Media Shout import: " + PresentationName + Environment.NewLine + ex.ToString());
                            PresentationName = null;
                            CheckTitle = false;
                        }
                        else {
                            // Any other failure appends the next shared counter value and retries.
                            // With scount at 0, "Song" becomes "Song0", and then "Song01" on a
                            // second failure, because the suffix is added to the name that already
                            // has one.
                            PresentationName = PresentationName + scount++;
                            CheckTitle = true;
                        }
                    }
                }
            }
            return PresentationName;
        }

        public override void PreProcess() {
            // Must run before GetPresntationAt. LoadInfo fills presentationText. Splitting on
            // "\r\n" and "\r\r" with empty entries removed drops every blank line, so songparts
            // holds only text lines.
            LoadInfo();

            int i = 0;
            string[] delimiterSplit = {"\r\n" , "\r\r"};
            songparts = presentationText.Split(delimiterSplit, StringSplitOptions.RemoveEmptyEntries);

            List<int> lplist = new List<int>();

            for (; i < songparts.Count(); i++) {
                // Any line containing "Title:" starts a song. It is trimmed so that the later
                // split yields exactly "Title" as the name.
                if (songparts[i].Contains("Title:")) {
                    songparts[i] = songparts[i].Trim();
                    lplist.Add(i);
                }
            }

            linemarkers = lplist.ToArray();
        }

        /// <summary>
        /// The song text as a presentation document in the XML form this import writes (slides as
        /// the base importer makes them), with the song attributes present so the header lines
        /// can fill them.
        /// </summary>
        private XmlDocument GetPresentationFromStringBufferI(string presentationText, RVDisplaySlide templateSlide, RichTextBox converter)
        {
            RVPresentation presentation = (RVPresentation)GetPresentationFromStringBuffer(presentationText);
            XmlDocument document = new XmlDocument();
            // The presentation is serialized straight into the empty document through its
            // navigator.
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
            {
                new System.Xml.Serialization.XmlSerializer(typeof(RVPresentation)).Serialize(writer, presentation);
            }
            // Missing attributes are added as empty strings, so the header code can read and
            // append to them by name without finding them absent.
            foreach (string name in new[] { "RALVAVIASongTitle", "author", "RALVAVIACopyrightInfo", "RALVAVIAPublisher", "RALVAVIALicenseNumber", "notes" })
            {
                if (document.DocumentElement.Attributes[name] == null)
                {
                    document.DocumentElement.SetAttribute(name, string.Empty);
                }
            }
            return document;
        }

        #endregion
    }
}
