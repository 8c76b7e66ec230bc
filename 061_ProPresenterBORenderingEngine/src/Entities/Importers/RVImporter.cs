/*
 * Reads a .txt, .rtf, .docx or .doc file into one string, works out which kind of song text it
 * holds, and hands the real import to a specialized importer. Process picks the path from the
 * import mode. In TextFormat mode it first runs PreProcess, which loads the text through LoadInfo
 * and sets the file type; for MediaShout files PreProcess also builds the specialized importer.
 * UsrFormat mode skips detection and builds its importer at once. GetPresentations,
 * PresentationCount and enumeration all go through SpecializedImporter, so they depend on Process,
 * or at least PreProcess, having run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Xml;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;
using Word = Microsoft.Office.Interop.Word;
using System.Xml.Linq;
using System.IO.Packaging;
using RVLogManager = ProPresenter.Common.RVLogManager;


namespace ProPresenter.BO.RenderingEngine.Entities.Importers
{
    public class RVImporter : IRVImporter, System.Collections.IEnumerable
    {
        /// <summary>
        /// Set only by PreProcess and read through FileType; it keeps its earlier value when the
        /// loaded text is empty.
        /// </summary>
        private RVImportableFileTypes filetype;
        private RVImportExportMode importMode;
        private string sFilePath;

        private List<IRVPresentation> importedPresentations;
        private List<string> delimeterString;

        private bool insertblanks;
        /// <summary>
        /// The importer that does the parsing; PreProcess creates it for MediaShout files, and
        /// Process creates it for every other case.
        /// </summary>
        private IRVImporter SpecializedImporter;
        private bool importstatus;
        /// <summary>
        /// Raw text filled by the Load*Info methods and read by PreProcess to detect the format.
        /// </summary>
        protected String presentationText;
        protected string presentationName;



        public RVImporter()
        {

        }

        public RVImporter(RVImportableFileTypes FileType)
        {

        }

        public RVImporter(string importPath, RVImportExportMode importMode, List<string> delimeterString, bool insertblanks)
        {
            FilePath = importPath;
            ImportMode = importMode;
            this.delimeterString = delimeterString;
            this.insertblanks = insertblanks;
        }

        public RVPresentationParameters PresentationParameters { get; set; }

        public string FilePath
        {
            get { return sFilePath; }
            set { sFilePath = value; }
        }
        public RVImportExportMode ImportMode
        {
            get { return importMode; }
            set { importMode = value; }
        }
        public List<string> DelimeterString
        {
            get { return delimeterString; }
            set { delimeterString = value; }
        }
        public bool InsertBlanks
        {
            get { return insertblanks; }
            set { insertblanks = value; }
        }

        public List<IRVPresentation> ImportedPresentations
        {
            get { return importedPresentations; }
            set { importedPresentations = value; }
        }

        public RVImportableFileTypes FileType
        {
            get { return filetype; }
        }

        /// <summary>
        /// Uses presentationName, which LoadInfo sets. With PresentationParameters it takes their
        /// height, width and category, and without them only the name.
        /// </summary>
        protected RVPresentation CreatePresentation()
        {
            RVPresentation presentation;

            if (PresentationParameters != null)
            {
                presentation = new RVPresentation(presentationName, PresentationParameters.Height, PresentationParameters.Width);
                presentation.Category = PresentationParameters.SelectedCategory;
            }
            else
            {
                presentation = new RVPresentation(presentationName);
            }
            return presentation;
        }

        protected void AddSlideToPresentation(IRVPresentation presentation, IRVDisplaySlide slide)
        {
            RVBOHelper.DispatchIfRequired(delegate { presentation.AddSlide(slide); });
        }

        /// <summary>
        /// identifies the type of file being imported
        /// </summary>
        public virtual void PreProcess()
        {
            // PreProcess never sets a type when the text is null or empty, so filetype and
            // SpecializedImporter stay as they were.
            String [] strarray= null;
            LoadInfo();
            if (!string.IsNullOrEmpty(presentationText))
            {
                // Blocks are split on blank lines (two CRLFs in a row), and empty blocks are
                // dropped. For example, "Title: Hymn\r\n\r\nVerse one" gives ["Title: Hymn",
                // "Verse one"].
                strarray = presentationText.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // lets eliminate all false positives
                if (strarray.Count() > 0)
                {
                    // The last block is checked before the first, so a file that ends with the
                    // song-number line counts as SongSelect even if its first block holds
                    // "Title:".
                    if (strarray[strarray.Count() - 1].Contains("RALVAVIA Song No."))
                    {
                        filetype = RVImportableFileTypes.SongSelectText;
                        return;
                    }
                    if (strarray[0].Contains("Title:"))
                    {
                        filetype = RVImportableFileTypes.MediaShout;
                        // The MediaShout importer is built here rather than in Process, so
                        // PresentationCount and GetEnumerator work after PreProcess alone.
                        SpecializedImporter = new RVMediaShoutImporter(FilePath, ImportMode, delimeterString, insertblanks);
                        SpecializedImporter.PresentationParameters = this.PresentationParameters;
                        return;
                    }

                    filetype = RVImportableFileTypes.PlainText;
                }
                else
                    filetype = RVImportableFileTypes.PlainText;
            }

        }
        public virtual bool Process()
        {
            // ImportedPresentations becomes a new empty list on every call; the results themselves
            // are read through GetPresentations.
            importedPresentations = new List<IRVPresentation>();

            // A mode other than these two leaves importstatus at its earlier value, which is then
            // returned.
            switch (importMode)
            {
                case RVImportExportMode.TextFormat:
                    {
                        PreProcess();

                        switch (filetype)
                        {
                            case RVImportableFileTypes.PlainText:
                                {
                                    SpecializedImporter = new RVPlainTextFileImporter(FilePath, ImportMode, delimeterString, insertblanks);
                                    SpecializedImporter.PresentationParameters = this.PresentationParameters;
                                    importstatus = SpecializedImporter.Process();
                                }
                                break;
                            case RVImportableFileTypes.SongSelectText:
                                {
                                    SpecializedImporter = new RVSongSelectTextFileImporter(FilePath, ImportMode, delimeterString, insertblanks);
                                    SpecializedImporter.PresentationParameters = this.PresentationParameters;
                                    importstatus = SpecializedImporter.Process();
                                }

                                break;
                            // This case relies on the SpecializedImporter that PreProcess created
                            // earlier in this same call.
                            case RVImportableFileTypes.MediaShout:
                                {
                                    SpecializedImporter.PresentationParameters = this.PresentationParameters;
                                    importstatus = SpecializedImporter.Process();
                                }
                                break;
                        }

                    }

                    break;
                case RVImportExportMode.UsrFormat:
                    {
                        SpecializedImporter = new RVUsrFileImporter(FilePath, ImportMode, delimeterString, insertblanks);
                        SpecializedImporter.PresentationParameters = this.PresentationParameters;
                        importstatus = SpecializedImporter.Process();

                    }
                    break;
            }

            return importstatus;

        }

        public virtual List<IRVPresentation> GetPresentations()
        {
            return SpecializedImporter.GetPresentations();
        }


        /// <summary>
        /// Returns -1 unless the specialized importer is a MediaShout one. In that case it reruns
        /// that importer's PreProcess and counts its line markers; three markers give 3.
        /// </summary>
        public int PresentationCount()
        {
            if (SpecializedImporter != null)
            {
                if (SpecializedImporter is RVMediaShoutImporter)
                {
                    RVMediaShoutImporter imp = SpecializedImporter as RVMediaShoutImporter;
                    imp.PreProcess();
                    return imp.LineMarkers.Count();
                }
            }
            return -1;
        }

        #region "protected Methods"

        /// <summary>
        /// A slide from CreateSlide(true) with empty primary text.
        /// </summary>
        protected RVDisplaySlide GetBlankedSlide()
        {
            var slide = RVDisplaySlide.CreateSlide(true);
            slide.PrimaryText = string.Empty;

            return slide;
        }

        /// <summary>
        /// The extension is compared in lower case, so ".TXT" also loads; any other extension loads
        /// nothing and leaves presentationText as it was. The finally block sets presentationName
        /// even when a loader throws, and the exception still reaches the caller.
        /// </summary>
        protected void LoadInfo()
        {
            try
            {
                 string ext = Path.GetExtension(FilePath);

                if (ext.ToLower() == ".rtf")
                {
                    LoadRTFInfo();
                }
                else if (ext.ToLower() == ".txt")
                {
                    LoadtxtInfo();
                }
                else if (ext.ToLower() == ".docx")
                {
                    LoadDocXInfo();
                }
                else if (ext.ToLower() == ".doc")
                {
                    LoadDocInfo();
                }
            }
            finally
            {
                presentationName = RVBOHelper.GetDressedNameFromPath(FilePath);
            }
                                           
        }

        protected void LoadtxtInfo()
        {
            // This StreamReader constructor still honours a byte order mark, so Encoding.Default
            // applies only to files that have none.
            using (StreamReader sr = new StreamReader(FilePath,Encoding.Default))
            {
                presentationText = sr.ReadToEnd();
                sr.Close();
            }
        }

        protected void LoadRTFInfo()
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another process holds it open
                // for writing.
                using (FileStream rtfFile = File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Convert the .rtf file to .txt for easier manipulation.
                    FlowDocument doc = new FlowDocument();

                    // The range spans the empty document, so Load replaces the whole content with
                    // the parsed RTF.
                    TextRange range = new TextRange(doc.ContentStart, doc.ContentEnd);

                    range.Load(rtfFile, DataFormats.Rtf);

                    presentationText = RVBOHelper.GetPlainText(doc);
                }
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(e.ToString());
            }
        }


        /// <summary>
        /// Gets the text of a .doc file through Word automation. It reuses a running Word instance
        /// when one has documents open, and otherwise starts its own.
        /// </summary>
        protected void LoadDocInfo()
        {
            Word.Application app;
            Word.Document doc = null;
            Boolean docOpen = true;
            Boolean userDoc = false;
            Object filepath = FilePath;
            Object missing = Missing.Value;

            try
            {
                // GetActiveObject throws COMException when no Word instance is registered as
                // running, which is mapped to null.
                app = (Word.Application)Marshal.GetActiveObject(@"Word.Application");
            }
            catch (COMException)
            {
                app = null;
            }
            // In a fresh instance the file is opened directly and docOpen stays true, so the whole
            // instance is quit after reading.
            if (app == null || app.Documents.Count == 0)
            {
                app = new Word.Application();
                doc = app.Documents.Open(ref filepath, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, 
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }

            else
            {
                foreach (Word.Document docIterator in app.Documents)
                {
                    // Matching is by exact, case-sensitive full path. When the file is already
                    // open, that document is read and left open.
                    if (docIterator.FullName.Equals(FilePath))
                    {
                        doc = docIterator;
                        docOpen = false;
                        userDoc = true;
                    }
                }

                // When the file is not already open, a hidden new document is created with the
                // file as its template. docOpen is cleared so that only this document is closed
                // afterwards, and the running Word instance is left alone.
                if (docOpen)
                {
                    doc = app.Documents.Add(Template: ref filepath,
                                Visible: false);
                    docOpen = false;
                }
                
            }

            StringBuilder wordText = new StringBuilder();

            foreach (Word.Paragraph para in doc.Paragraphs)
            {
                wordText.Append(para.Range.Text);
                wordText.Append(Environment.NewLine);
            }

            object saveChanges = false;
            // Three cleanup cases: quit the instance this method started, close the document it
            // added, or leave the user's own document open.
            if (docOpen)
                app.Quit(SaveChanges: ref saveChanges);
            else if (!userDoc)
                doc.Close();

            presentationText = wordText.ToString();
        }

        /// <summary>
        /// Treats the .docx as a package, loads the /word/document.xml part with DTD processing
        /// prohibited and no resolver, and rebuilds the text from its paragraphs and runs.
        /// </summary>
        protected void LoadDocXInfo()
        {
            StringBuilder wordText = new StringBuilder();
            
            XElement document = null;
            using ( FileStream fileRead = File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (Package docXPack = Package.Open(fileRead))
                {
                    Uri partUri = new Uri("/word/document.xml", UriKind.Relative);
                    PackagePart documentPart = docXPack.GetPart(partUri);
                    using (var stream = new StreamReader(documentPart.GetStream(), Encoding.UTF8))
                    {
                        XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                        using (XmlReader xmlReader = XmlReader.Create(stream, settings))
                        {
                            document = XElement.Load(xmlReader);
                        }
                    }

                }

            }
            
            // WordprocessingML namespace; p, r, t, cr and br are paragraph, run, text, carriage
            // return and break elements.
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

            var paragraphs =
                from para in
                document.Descendants(w + "p")
                select para;

            foreach (var par in paragraphs)
            {
                var runs =
                    from runTexts in
                        par.Descendants(w + "r")
                    select runTexts;

                foreach (var runArray in runs)
                {
                    var tarr =
                        from runElement in
                            runArray.Descendants(w + "t")
                        select runElement;

                    var crarr =
                        from runElement in
                            runArray.Descendants(w + "cr")
                        select runElement;

                    var brarr =
                        from runElement in
                            runArray.Descendants(w + "br")
                        select runElement;


                    // Within each run, carriage returns, breaks as vertical tabs, and text are
                    // emitted in their order in the XML.
                    foreach (var line in runArray.Descendants())
                    {
                        if (line.Name == w + "cr")
                            wordText.Append(Environment.NewLine);
                        else if (line.Name == w + "br")
                            wordText.Append("\v");
                        else if (line.Name == w + "t")
                            wordText.Append(line.Value.ToString());
                    }

                    
                }

                // A newline follows each paragraph only once some text has been written. Leading
                // empty paragraphs add nothing, while later ones make blank lines. Paragraphs "",
                // "A", "", "B" give "A\r\n\r\nB\r\n", and that blank line is what PreProcess
                // splits on.
                if (wordText.Length != 0)
                    wordText.Append(Environment.NewLine);
            }


            presentationText = wordText.ToString();            

        }

#endregion 

#region "Enumerate Presentations"

#region IEnumerable

        /// <summary>
        /// Returns an enumerator only when the detected type is MediaShout, which needs PreProcess
        /// or Process to have run; for any other type it returns null.
        /// </summary>
        public PresentationEnumerator GetEnumerator()
        {
            PresentationEnumerator preEnumerator = null;
            if (FileType == RVImportableFileTypes.MediaShout)
            {
                preEnumerator = new PresentationEnumerator(SpecializedImporter as RVMediaShoutImporter);
            }

            return preEnumerator;
        }
#endregion

#region IEnumerable

        /// <summary>
        /// The non-generic interface forwards to the typed method, so foreach over an RVImporter
        /// uses PresentationEnumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
#endregion


#endregion
    }
}
