namespace ProPresenter.BO.Importer
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Linq;

    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.Common;
    using System.Windows.Documents;

    using Microsoft.Office.Interop;

    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using System.Windows;
    using ProPresenter.Common;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;

    #endregion

    /// <summary>
    /// Static helpers for the importers: reads lyric text out of .rtf, .txt, .docx and .doc files,
    /// builds blank slides, tests slide labels and adds slides to a presentation or a group.
    /// </summary>
    internal static class RVFileImporterHelper
    {
        /// <summary>
        /// This method gets text from the file...
        /// </summary>
        /// <param name="filePath">File Path</param>
        /// <returns>converted text</returns>
        public static string GetPresentationText(string filePath)
        {
            // Any exception from the loaders below is swallowed and turns into an empty string, so
            // callers cannot tell a failed read from an empty file.
            string textEng = string.Empty;
            try
            {
                // Only these four extensions are handled; any other extension leaves the result
                // empty. The extension check ignores case, so ".TXT" and ".Txt" also match.
                if (Path.GetExtension(filePath).ToLower() == ".rtf")
                {
                    textEng = LoadRTFInfo(filePath);
                }
                else if (Path.GetExtension(filePath).ToLower() == ".txt")
                {
                    textEng = LoadtxtInfo(filePath);
                }
                else if (Path.GetExtension(filePath).ToLower() == ".docx")
                {
                    textEng = LoadDocXInfo(filePath);
                }
                else if (Path.GetExtension(filePath).ToLower() == ".doc")
                {
                    textEng = LoadDocInfo(filePath);
                }
            }
            catch
            {
                textEng = string.Empty;
            }

            return textEng;
        }

        /// <summary>
        /// Reads the whole file and rewrites every line ending as CRLF, which the song splitter
        /// relies on when it splits on "\r\n".
        /// </summary>
        private static string LoadtxtInfo(string filePath)
        {
            string fileContent = "";
            // The final true lets a byte order mark override the system default code page, so
            // UTF-8 or UTF-16 files with a BOM still read correctly.
            using (StreamReader streamReader = new StreamReader(filePath, Encoding.Default, true))
            {
                fileContent = streamReader.ReadToEnd();
            }
            //Replace all <CRLF>, <LFCR>, <LF> & <CR> combination in text file with <CRLF>
            fileContent = Regex.Replace(fileContent, "\\r\\n|\\n\\r|\\n|\\r", "\r\n");
            // The regex tries "\r\n" and "\n\r" before the single characters, so a two-character
            // pair becomes one CRLF and is never doubled.
            return fileContent;
        }

        /// <summary>
        /// This method is used to load the RTF file...
        /// </summary>
        /// <param name="filePath">This is path to the RTF file...</param>
        private static string LoadRTFInfo(string filePath)
        {
            // A failed load is logged and yields an empty string rather than throwing.
            string strLyrics = string.Empty;
            try
            {
                // FileShare.ReadWrite lets the file be read while another program, such as a word
                // processor, still has it open for writing.
                using (FileStream retStream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    FlowDocument doc = new FlowDocument();
                    TextRange range = new TextRange(doc.ContentStart, doc.ContentEnd);
                    // The RTF is parsed into a WPF FlowDocument, then flattened to plain text by
                    // RVBOHelper.GetPlainText.
                    range.Load(retStream, DataFormats.Rtf);

                    strLyrics = RVBOHelper.GetPlainText(doc);
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            return strLyrics;
        }

        /// <summary>
        /// Reads a binary .doc through Word COM automation, so Word must be installed.
        /// Marshal.GetActiveObject throws when no Word instance is running; that case is caught
        /// and a new Word instance is started.
        /// </summary>
        private static string LoadDocInfo(string filePath)
        {
#pragma warning disable 612,618
            // get means of accessing the required references
            Microsoft.Office.Interop.Word.Application wordApplication;
            // This object is overwritten on every path below before it is read.
            Microsoft.Office.Interop.Word.Document document = null;

            // bool variable, required for later in the app.
            bool documentOpenedByMe = true;
            bool documentAlreadyOpen = false;

            // setting up these dummy objects, required by COM interop.
            object paramMissing = Type.Missing;
            object paramSourceDocPath = filePath;

            // this call attaches to the running instance of Word
            try
            {
                wordApplication = (Microsoft.Office.Interop.Word.Application)Marshal.GetActiveObject("Word.Application");
            }
            catch (COMException)
            {
                wordApplication = null;
            }

            // if there wasn't any open instances, create one and open the document
            if (wordApplication == null || wordApplication.Documents.Count == 0)
            {
                // Starts a new Word instance. documentOpenedByMe stays true on this path, so Word
                // is quit at the end rather than only the document closed.
                wordApplication = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                document = wordApplication.Documents.Open(ref paramSourceDocPath,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing,
                        ref paramMissing, ref paramMissing);
            }
            else
            {
                // if there was an open instance, look for this document within the open documents...
                foreach (Microsoft.Office.Interop.Word.Document doc in wordApplication.Documents)
                {
                    // if it is found, attach to this document...
                    if (doc.FullName.Equals(filePath))
                    {
                        // The loop has no break, so if several open documents match, the last one
                        // wins. The path comparison is an exact, case-sensitive string match.
                        document = doc;
                        documentOpenedByMe = false;
                        documentAlreadyOpen = true;
                    }
                }

                // if we did not find it we need to open it.
                if (documentOpenedByMe == true)
                {
                    object paramVisible = false;
                    // The file is passed as the template to Documents.Add, so a new hidden
                    // document is created from it and the file itself is not opened.
                    document = wordApplication.Documents.Add(ref paramSourceDocPath,
                        ref paramMissing, ref paramMissing, ref paramVisible);
                    // Set to false so that only the new document is closed at the end and the
                    // user's running Word instance is left open.
                    documentOpenedByMe = false;
                }
            }

            // we need a string builder to load the document line-by-line.
            StringBuilder builder = new StringBuilder();
            // retrieving all the paragraphs from the .doc file and copying it to the string builder.
            foreach (Microsoft.Office.Interop.Word.Paragraph thisParagraph in document.Paragraphs)
            {
                // A Word paragraph range usually ends with its own paragraph mark, so each
                // paragraph can be followed by both that mark and the NewLine added here.
                builder.Append(thisParagraph.Range.Text);
                builder.Append(Environment.NewLine);
            }

            // we need to close the document, otherwise the document would stay locked
            object paramFalse = false;
            // quit Word only if it was started here, otherwise close the document unless the user already had it open
            if (documentOpenedByMe)
            {
                ((Microsoft.Office.Interop.Word._Application)wordApplication).Quit(ref paramFalse, ref paramMissing, ref paramMissing);
            }
            else if (!documentAlreadyOpen)
                ((Microsoft.Office.Interop.Word._Document)document).Close(ref paramMissing, ref paramMissing, ref paramMissing);
#pragma warning restore 612,618
            // return the string we build before...
            return builder.ToString();
        }

        /// <summary>
        /// This method loads the content of a .docx file
        /// </summary>
        /// <param name="filePath">path of the file</param>
        /// <returns>content of the file</returns>
        private static string LoadDocXInfo(string filePath)
        {
            // Reads the main part of a .docx package directly as XML, without needing Word.
            StringBuilder content = new StringBuilder();
            
            XElement xml = null;
            using (FileStream retStream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (System.IO.Packaging.Package wordPackage = System.IO.Packaging.Package.Open(retStream))
            {
                // The fixed part name "/word/document.xml" is assumed; a package whose main
                // document lives elsewhere makes GetPart throw.
                Uri wordDocumentUri = new Uri("/word/document.xml", UriKind.Relative);
                System.IO.Packaging.PackagePart wordDocumentPart = wordPackage.GetPart(wordDocumentUri);
                using (StreamReader reader = new StreamReader(wordDocumentPart.GetStream(), Encoding.UTF8))
                {
                    xml = System.Xml.Linq.XElement.Load(reader);
                }
            }

            // This is the WordprocessingML main namespace; w:p, w:r, w:t, w:cr and w:br are all
            // looked up under it.
            XNamespace ns = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

            IEnumerable<XElement> paragraphs = from paragraph in xml.Descendants(ns + "p")
                                               select paragraph;
            foreach (XElement thisparagraph in paragraphs)
            {
                IEnumerable<XElement> rows = from row in thisparagraph.Descendants(ns + "r")
                                             select row;
                foreach (XElement thisrow in rows)
                {
                    IEnumerable<XElement> text = from txt in thisrow.Descendants(ns + "t")
                                                 select txt;
                    // Within each run, w:cr, w:br and w:t elements are written in the order they
                    // appear in the XML.
                    IEnumerable<XElement> carriagereturn = from cr in thisrow.Descendants(ns + "cr")
                                                           select cr;
                    IEnumerable<XElement> lineBreak = from br in thisrow.Descendants(ns + "br")
                                                      select br;
                    foreach (XElement thisitem in carriagereturn.Concat(lineBreak).Concat(text).InDocumentOrder())
                    {
                        if (thisitem.Name == ns + "cr")
                        {
                            content.Append(Environment.NewLine);
                        }
                        else if (thisitem.Name == ns + "br")
                        {
                            // A vertical tab is written for w:br to match the character Word uses for
                            // a manual line break.
                            content.Append(((char)11)); // char(11) = line break in word
                        }
                        else
                        {
                            content.Append(thisitem.Value.ToString());
                        }
                    }
                }
                // Paragraphs that come before any text adds no newline, so leading empty
                // paragraphs are dropped. After that, an empty paragraph still adds a blank line.
                if (content.Length != 0)
                    content.Append(Environment.NewLine);
            }
            return content.ToString();
        }



        /// <summary>
        /// Gets the blanked slide...
        /// </summary>
        /// <returns>Blanked slide</returns>
        public static RVDisplaySlide GetBlankedSlide()
        {
            // The true flag is passed through to CreateSlide. The text is then set to empty so the
            // slide is shown blank.
            RVDisplaySlide newslide = RVDisplaySlide.CreateSlide(true);
            newslide.PrimaryText = string.Empty;
            return newslide;
        }

        /// <summary>
        /// Label prefixes. Matching is on the start of the text only, so "Verse 1", "CHORUS" and
        /// "versed" all count as labels.
        /// </summary>
        private readonly static string[] labels = { "verse", "chorus", "bridge", "misc" };

        // detects if line starts with the following labels...
        /// <summary>
        /// This method decides that text entered for a slide is a LABEL
        /// when it starts with one of the known labels
        /// e.x Verse 1
        /// etc...
        /// </summary>
        /// <param name="suggestedLabel"></param>
        /// <returns></returns>
        public static bool IsValidLabel(string suggestedLabel)
        {
            // compares entire label using string comparator
            bool isValid = false;
            foreach (var word in labels)
            {
                // The prefix check already ignores case, so the ToLower call does not change the
                // result. A null argument throws here.
                if (suggestedLabel.ToLower().StartsWith(word, StringComparison.CurrentCultureIgnoreCase))
                {
                    isValid = true;
                    break; // I wouldn't slow this thing down by going through the rest of the words.
                }
            }

            return isValid;
        }

        /// <summary>
        /// Adds the slide to the group when one is given and to the presentation otherwise.
        /// DispatchIfRequired runs the change on the UI thread when needed.
        /// </summary>
        public static void AddSlideInPresentation(IRVPresentation presentation, RVSlideGroup slideGroup, RVDisplaySlide slide)
        {
            if (slideGroup != null)
            {
                RVBOHelper.DispatchIfRequired(() => slideGroup.AddSlide(slide, true));
            }
            else
            {
                RVBOHelper.DispatchIfRequired(() => presentation.AddSlide(slide));
            }
        }
    }
}
