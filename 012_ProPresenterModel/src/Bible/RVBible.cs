/*
 * Builds a Bible from a set of USX scripture files plus metadata XML, then writes it to a .bib
 * file in the common Bibles folder. InitWithFilesAndArchive supplies the file list. Parse then
 * runs ParseMetadata once, which reads the metadata and a default style document, and after that
 * walks each USX document recursively through handleXML. The walk keeps the current book, chapter,
 * verse, accumulated text and style stack in a per-book RVUSXParserBookContext. Published text
 * runs are appended to the book text while their style keys and lengths collect in a shared list,
 * and each verse marker copies that list into the verse it creates. Verse numbering state lives on
 * the parser itself, so the text gathered before a marker is stored under the previous marker's
 * number.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Data;
using System.Windows.Forms;

using ProPresenter;
using ProPresenter.Utilities;
using ProPresenter.Common;

#endregion

namespace ProPresenter.Model.Bible
{
	/// <summary>
	/// Per-book parse state passed down handleXML's recursion; a new one is made for each usx root
	/// element, so nothing stored here carries from one file to the next.
	/// </summary>
	public class RVUSXParserBookContext
	{		
		RVBibleBook _currentBook;
		RVAttributedString _currentBookText;
		RVBibleChapter _currentChapter;
		RVBibleVerse _currentVerse;
		/// <summary>
		/// Holds RVBibleStyle entries: para, char, table row and cell handling push on entry and
		/// pop on exit, and text nodes read the top entry to decide whether their text is
		/// published.
		/// </summary>
		Stack _styleStack;


		public RVBibleBook CurrentBook
		{
			get { return _currentBook; }
			set { _currentBook = value; }
		}

		public RVAttributedString CurrentBookText
		{
			get { return _currentBookText; }
			set { _currentBookText = value; }
		}

		public RVBibleChapter CurrentChapter
		{
			get { return _currentChapter; }
			set { _currentChapter = value; }
		}

		public RVBibleVerse CurrentVerse
		{
			get { return _currentVerse; }
			set { _currentVerse = value; }
		}
		
		public Stack StyleStack
		{
			get { return _styleStack; }
			set { _styleStack = value; }
		}

		public RVUSXParserBookContext()
		{			
			// Only the stack is created here; the book, text, chapter and verse stay null until
			// ContextForBookElement and the chapter and verse handlers fill them.
			StyleStack = new Stack();
		}
	}


    /// <summary>
    /// Fills the Bible object it inherits from RVBibleParser and returns it from Parse; metadata
    /// must be read before content because it supplies the name, book entries and styles the
    /// content walk looks up.
    /// </summary>
    public class RVUSXParser : RVBibleParser
    {
        /// <summary>
        /// Setting this to true before Parse stops the default style document from being loaded.
        /// </summary>
        public bool HasParsedStyles
        {
            get { return _hasParsedStyles; }
            set { _hasParsedStyles = value; }
        }

        public bool HasParsedMetaData
        {
            get { return _hasParsedMetaData; }
            set { _hasParsedMetaData = value; }
        }

        /// <summary>
        /// Must run before Parse, since ParseMetadata and Parse both iterate this file list and
        /// tell the files apart only by how their paths end.
        /// </summary>
        public void InitWithFilesAndArchive(string[] files, string fileArchiveURL)
        {
            _files = files;
            _bibleArchiveURL = fileArchiveURL;
        }

        #region -

        // metadata, for displaying settings
        const string RV_XML_DBL_METADATA = "DBLMetadata";
        const string RV_XML_ELEMENT_IDENTIFICATION = "identification";
        const string RV_XML_ELEMENT_NAME = "name";
        const string RV_XML_ELEMENT_ABBREVIATION = "abbreviation";
        const string RV_XML_ELEMENT_BOOK_NAMES = "bookNames";
        const string RV_XML_ELEMENT_BOOK = "book";
        const string RV_XML_ELEMENT_CHAPTER = "chapter";
        const string RV_XML_ELEMENT_SHORT = "short";
        const string RV_XML_ELEMENT_ABBR = "abbr";
        const string RV_XML_ELEMENT_CONTENTS = "contents";
        const string RV_XML_ELEMENT_BOOK_LIST = "bookList";
        const string RV_XML_ELEMENT_DIVISION = "division";
        const string RV_XML_ATTRIBUTE_ID = "id";
        const string RV_XML_ELEMENT_COPYRIGHT = "copyright";
        const string RV_XML_ELEMENT_STATEMENT = "statement";
        const string RV_XML_ATTRIBUTE_CONTENT_TYPE = "contentType";

        // actual bible content elements
        const string RV_XML_ELEMENT_USX = "usx";
        const string RV_XML_ATTRIBUTE_CODE = "code";
        const string RV_XML_ATTRIBUTE_NUMBER = "number";
        const string RV_XML_ELEMENT_VERSE = "verse";
        const string RV_XML_ELEMENT_PARA = "para";
        const string RV_XML_ATTRIBUTE_STYLE = "style";
        const string RV_XML_ELEMENT_CHAR = "char";
        const string RV_XML_ELEMENT_NOTE = "note";        
        const string RV_XML_ELEMENT_TABLE = "table";
        const string RV_XML_ELEMENT_ROW = "row";
        const string RV_XML_ELEMENT_CELL = "cell";

        #endregion

        string[] _files;
        string _bibleArchiveURL;

        bool _hasParsedStyles;
        bool _hasParsedMetaData;
        /// <summary>
        /// True from a book element or a chapter change until the first verse marker after it; that
        /// first marker is held instead of producing a verse.
        /// </summary>
        bool _isStartOfChapter;

        /// <summary>
        /// Set when a publishable paragraph that is not verse text starts while a verse is open;
        /// the next verse marker uses it to cut that paragraph's text from its snapshot, then
        /// clears it.
        /// </summary>
        bool stylePublishableAndNotStyleVerseTextInParagraph;

        // list of complete Xml docs from the Bible's files
        List<XmlDocument> _bibleUsxDocs;
        /// <summary>
        /// Every loaded metadata and USX document is added to these lists and kept for the parser's
        /// lifetime.
        /// </summary>
        List<XmlDocument> _bibleMetadataXmlDocs;
        XmlDocument _styleDoc;
        /// <summary>
        /// Last verse element seen in any file; replayed at the end of a usx document to flush the
        /// final verse when the last child is not a paragraph holding verse markers.
        /// </summary>
        XmlNode _holdPreviousVerseNode;
        /// <summary>
        /// Style keys and run lengths for text appended since the last verse or chapter marker;
        /// each such marker copies them into its verse and clears them.
        /// </summary>
        RVBibleVerseStyles _verseStyles;

        /// <summary>
        /// Carries the number of the marker whose text is still being gathered; the verse created
        /// at the next marker is relabeled with it.
        /// </summary>
        private RVBibleVerse holdVerse = new RVBibleVerse();
        /// <summary>
        /// Number of the marker just read; it is copied into holdVerse after the relabeling, and a
        /// chapter change uses it to number the chapter's closing verse.
        /// </summary>
        private RVBibleVerse holdVerse2 = new RVBibleVerse();

        public RVUSXParser()
        {
            HasParsedMetaData = false;
            HasParsedStyles = false;
            _bibleMetadataXmlDocs = new List<XmlDocument>();
            _bibleUsxDocs = new List<XmlDocument>();
            _styleDoc = new XmlDocument();
            // With a null resolver the documents do not fetch external resources such as DTDs
            // while loading.
            _styleDoc.XmlResolver = null;
            _verseStyles = new RVBibleVerseStyles();
            _verseStyles.StyleKey = new List<string>();
            _verseStyles.StyleIndex = new List<int>();
        }

        private void ParseMetadata()
        {
            // Licensed is the default; a path ending in publicdomain or free overrides it, and
            // when both appear the later one in the file list wins.
            Bible.CopyrightType = RVBibleCopyrightType.RVBibleCopyrightTypeLicensed;

            XmlDocument metaDoc;

            foreach (string f in _files)
            {
                // EndsWith here is case-sensitive, so a file ending in ".XML" is not treated as
                // metadata.
                if (f.EndsWith(".xml"))
                {
                    metaDoc = new XmlDocument();
                    metaDoc.XmlResolver = null;
                    // Load throws on malformed XML and nothing in this method catches it, so one
                    // bad metadata file ends ParseMetadata and Parse with that exception.
                    metaDoc.Load(f);
                    _bibleMetadataXmlDocs.Add(metaDoc);
                    HandleMetadataXML(metaDoc.DocumentElement);
                }
                else if (f.EndsWith("publicdomain"))
                {
                    Bible.CopyrightType = RVBibleCopyrightType.RVBibleCopyrightTypePublicDomain;
                }
                else if (f.EndsWith("free"))
                {
                    Bible.CopyrightType = RVBibleCopyrightType.RVBibleCopyrightTypeFree;
                }
            }
            if (!HasParsedStyles)
            {
                // A relative file name; the default styles go through the same HandleMetadataXML
                // dispatch as the Bible's own metadata, and are loaded at most once per parser.
                _styleDoc.Load("rvbible_default_styles.xml");
                HandleMetadataXML(_styleDoc.DocumentElement);
                HasParsedStyles = true;
            }

            HasParsedMetaData = true;
        }

        public RVUsxBible Parse()
        {
            if (HasParsedMetaData == false)
                ParseMetadata();

            XmlDocument usxDoc;

            foreach (string f in _files)
            {
                // Only .usx files are walked; the metadata .xml files and marker files were
                // already handled above.
                if (f.EndsWith(".usx"))
                {
                    // Each USX file is parsed on its own: an exception, such as from malformed XML
                    // or a non-numeric chapter or verse number, is logged and the next file is
                    // still parsed, while whatever the failed file added before the exception
                    // stays in Bible.
                    try
                    {
                        usxDoc = new XmlDocument();
                        usxDoc.XmlResolver = null;
                        usxDoc.Load(f);
                        _bibleUsxDocs.Add(usxDoc);
                        handleXML(usxDoc.DocumentElement, null);
                    }
                    catch (Exception e)
                    {
                        RVLogManager.Logger.Error("Loading USX failed.", e);
                    }

                }
            }

            // The Bible is written only when its name yields a path directly inside the common
            // Bibles folder; otherwise a warning is logged and the parsed Bible is still returned.
            RVBibleSearchSerializer s = new RVBibleSearchSerializer();
            if (Bible.Name != null)
            {
                string commonBiblesPath = GarroNexDataFolders.Instance.CommonBiblesPath;
                // Example: name " ABC " with a folder of "C:\Bibles\" gives "C:\Bibles\ABC.bib",
                // the name being trimmed first.
                string commonBiblesUrl = commonBiblesPath + Bible.Name.Trim() + ".bib";
                if (IsFileInFolder(commonBiblesUrl, commonBiblesPath))
                {
                    s.SerializeBible(commonBiblesUrl, Bible);
                }
                else
                {
                    RVLogManager.Logger.Warning("Bible.Name does not form a file name inside the bibles folder when parsing USX.");
                }
            }
            else
            {
                RVLogManager.Logger.Warning("Bible.Name == null when parsing USX?");
            }

            
            return Bible;
        }

        private RVUsxBible ParsedBible()
        {
            return null;
        }

        /// <summary>
        /// Compares the folder of filePath with the folder given by the prefix. Appending "x" makes
        /// GetDirectoryName return the prefix folder itself when the prefix ends in a separator:
        /// "C:\Bibles\" gives "C:\Bibles". "C:\Bibles\A.bib" matches, but a name of "..\A" resolves
        /// to "C:\A.bib" and "sub\A" to "C:\Bibles\sub\A.bib", and neither matches. Case is
        /// ignored.
        /// </summary>
        private static bool IsFileInFolder(string filePath, string folderPrefix)
        {
            string expectedFolder = Path.GetDirectoryName(Path.GetFullPath(folderPrefix + "x"));
            string actualFolder = Path.GetDirectoryName(Path.GetFullPath(filePath));
            return string.Equals(expectedFolder, actualFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns a fresh context. For a book element it reuses the book already registered under
        /// the element's code, for example one added from the metadata bookNames, or else adds a
        /// new book, and starts empty book text; for any other element the context has no book.
        /// </summary>
        private RVUSXParserBookContext ContextForBookElement(XmlElement e)
        {
            RVUSXParserBookContext context = new RVUSXParserBookContext();
            if (e.Name.Equals(RV_XML_ELEMENT_BOOK))
            { // create the book
                string bc = e.GetAttribute(RV_XML_ATTRIBUTE_CODE);
                RVBibleBook book = Bible.BookForKey(bc);
                if (book == null)
                {
                    book = new RVBibleBook();
                    book.Key = bc;
                    Bible.AddBook(book);
                }

                Dictionary<string, RVUSXParserBookContext> d = new Dictionary<string, RVUSXParserBookContext>();
                d.Add(bc, context);

                context.CurrentBook = book;
                context.CurrentBookText = new RVAttributedString();
            }

            return context;
        }

        /// <summary>
        /// Returns the cell text with a newline appended as a new attributed string; the top
        /// style's attributes are computed with the Bible's default font. The stack must not be
        /// empty, so the caller pushes the cell's style first.
        /// </summary>
        private RVAttributedString TableCellAttributedStringWithString(string localString, DataTable table, Color backgroundColor, Color borderColor, int row, int column, RVUSXParserBookContext context)
        {
            RVBibleStyle style = (RVBibleStyle)context.StyleStack.Peek();
            style.AttributedStringAttributesWithFont(Bible.DefaultFont);

            localString = localString + "\n";
            RVAttributedString st = new RVAttributedString();
            st.AppendText(localString);

            return st;
        }

        private RVAttributedString TableAttributedStringForElement(XmlElement e, RVUSXParserBookContext context)
        {
            RVAttributedString ret = new RVAttributedString();
            // prepare the table that can be populated with cell content etc
            DataTable myTable = new DataTable();
            // get te maximum columns each row has (can be many)
            long maxColumns = 0;
            // get the rows of the table
            long rowCount = 0;
            // First pass: counts row elements and the largest number of cell elements in any one
            // row.
            foreach (XmlNode n in e.ChildNodes)
            {
                long columnCount = 0;
                if (n.Name.Equals(RV_XML_ELEMENT_ROW))
                {
                    XmlElement er = (XmlElement)n;

                    foreach (XmlNode cn in er.ChildNodes)
                    {
                        if (cn.Name.Equals(RV_XML_ELEMENT_CELL))
                        {
                            columnCount++;
                        }
                    }
                    maxColumns = Math.Max(maxColumns, columnCount);
                    rowCount++;
                }
            }

            int row = 0, column;
            // populate table row by row
            foreach (XmlNode n in e.ChildNodes)
            {
                // Only row elements produce output, and a row whose style is not publishable is
                // skipped whole. Each cell of a published row is appended in order with a trailing
                // newline, so a row with cells "A" and "B" adds "A\nB\n".
                if (n is XmlElement)
                {
                    XmlElement ecolumn = (XmlElement)n;
                    if (ecolumn.Name.Equals(RV_XML_ELEMENT_ROW))
                    {
                        column = 0;
                        // each row can have different style attribute paired with it
                        // so we need to fetch and map them individually
                        string style = ecolumn.GetAttribute(RV_XML_ATTRIBUTE_STYLE);
                        RVBibleStyle s = Bible.StyleForKey(style);
                        context.StyleStack.Push(s);
                        if (s.Publishable)
                        {
                            foreach (XmlNode cn in ecolumn.ChildNodes)
                            {
                                if (cn.Name.Equals(RV_XML_ELEMENT_CELL))
                                {
                                    style = ecolumn.GetAttribute(RV_XML_ATTRIBUTE_STYLE);
                                    s = Bible.StyleForKey(style);
                                    context.StyleStack.Push(s);
                                    if (s.Publishable)
                                    {
                                        ret.AppendText((TableCellAttributedStringWithString(cn.InnerText, myTable, Color.Black, Color.Black, row, column, context)).AttributedStringText);
                                    }
                                    // Each push in this method is matched by a pop in the same
                                    // iteration, so the style stack is back to its caller's state
                                    // on return.
                                    context.StyleStack.Pop();
                                    column++;
                                }
                            }
                        }
                        context.StyleStack.Pop();
                        row++;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Recursive dispatch on node kind and element name: usx roots create the book context,
        /// chapter and verse markers cut the accumulated text into verses, para and char elements
        /// push styles around their children, and text nodes append to the book text. Each element
        /// branch returns after handling its own children, so only unrecognised elements fall
        /// through to the generic child walk.
        /// </summary>
        private void handleXML(XmlNode n, RVUSXParserBookContext context)
        {
            XmlNode lastnode = null;
            if (n is XmlElement)
            {
                XmlElement e = (XmlElement)n;
                if (e.Name.Equals(RV_XML_ELEMENT_USX))
                { // handle book
                    // The book element's code picks the book, and this one context is shared by
                    // every node below the root.
                    XmlNode cbook = e.SelectSingleNode(RV_XML_ELEMENT_BOOK);
                    context = ContextForBookElement((XmlElement)cbook);
                    foreach (XmlNode cn in n.ChildNodes)
                    {
                        handleXML(cn, context);
                        lastnode = cn;
                    }
                    
                    // Starts at -1 meaning no verse marker in the last child; each marker found
                    // raises it, so a single marker gives 0.
                    int numberOfVerseNodesInLastNode = -1;
                    if (lastnode.Name.Equals(RV_XML_ELEMENT_PARA))
                    {
                        foreach (XmlNode lcn in lastnode)
                        {
                            if (lcn.Name.Equals(RV_XML_ELEMENT_VERSE))
                            {
                                numberOfVerseNodesInLastNode++;
                            }
                        }
                    }

                    // With no verse marker in the final child, the remembered last verse element
                    // is replayed instead, because replaying a verse marker is what adds the verse
                    // whose text is still being gathered.
                    if (numberOfVerseNodesInLastNode == -1)
                    {
                        if (_holdPreviousVerseNode != null && _holdPreviousVerseNode.Name.Equals(RV_XML_ELEMENT_VERSE))
                            handleXML(_holdPreviousVerseNode, context);
                    }
                    else
                    {
                        //bloody hack alert:
                        //Problems with last verse.
                        XmlNode lastVerseNode = null;
                        // Example: a last paragraph with markers 30 and 31 counts up to 1 and
                        // leaves lastVerseNode on marker 31.
                        numberOfVerseNodesInLastNode = -1;
                        foreach (XmlNode lcn in lastnode)
                        {
                            if (lcn.Name.Equals(RV_XML_ELEMENT_VERSE))
                            {
                                numberOfVerseNodesInLastNode++;
                                lastVerseNode = lcn;
                            }
                        }
                        // The last verse marker is replayed, whether the paragraph holds one
                        // verse or several.
                        if (numberOfVerseNodesInLastNode > -1)
                        {
                            handleXML(lastVerseNode, context);
                        }
                    }
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_BOOK))
                {
                    // Marks the book's first verse marker to be held, so it is not emitted under a
                    // number left over from the previous book.
                    _isStartOfChapter = true;
                    stylePublishableAndNotStyleVerseTextInParagraph = false;
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_CHAPTER))
                {
                    // finish the current c&v
                    if (context.CurrentVerse != null)
                    {
                        // Closes the open verse's range at the current length of the book text.
                        context.CurrentVerse.VerseRange = new RVRange(context.CurrentVerse.VerseRange.Location, context.CurrentBookText.AttributedStringText.Length - context.CurrentVerse.VerseRange.Location);
                    }
                    // Emits the previous chapter's last verse with the text gathered since its
                    // marker. The chapter element's own number is parsed into the verse first, but
                    // the lines below overwrite it with holdVerse2's numbers.
                    if (context.CurrentChapter != null)
                    {
                        RVBibleVerse rvbverse = new RVBibleVerse();
                        string verseNumber = e.GetAttribute(RV_XML_ATTRIBUTE_NUMBER);
                        if (verseNumber.Contains("-"))
                        {
                            string[] vns = verseNumber.Split('-');
                            if (vns.Length > 0)
                            {
                                rvbverse.VerseNumber = Convert.ToInt32(vns[0]);
                            }
                            if (vns.Length > 1)
                            {
                                rvbverse.EndingVerseNumber = Convert.ToInt32(vns[1]);
                            }
                        }
                        else
                        {
                            rvbverse.VerseNumber = Convert.ToInt32(verseNumber);
                            rvbverse.EndingVerseNumber = rvbverse.VerseNumber;
                        }

                        rvbverse.VerseRange = new RVRange(context.CurrentBookText.AttributedStringText.Length, 0);
                        rvbverse.VerseText = string.Copy(context.CurrentBookText.AttributedStringText);

                        foreach (string stylekey in _verseStyles.StyleKey)
                        {
                            rvbverse.BibleVerseStyles.StyleKey.Add(stylekey);
                        }

                        foreach (int stylekeyindex in _verseStyles.StyleIndex)
                        {
                            rvbverse.BibleVerseStyles.StyleIndex.Add(stylekeyindex);
                        }

                        // Cleared so these runs are not counted again in the next verse.
                        _verseStyles.StyleKey.Clear();
                        _verseStyles.StyleIndex.Clear();

                        rvbverse.VerseNumber = holdVerse2.VerseNumber;
                        rvbverse.EndingVerseNumber = holdVerse2.EndingVerseNumber;
                        context.CurrentChapter.AddVerse(rvbverse);
                        // The first verse marker of the new chapter is then held rather than
                        // emitted.
                        _isStartOfChapter = true;
                    }
                    // create a new chapter
                    RVBibleChapter chapter = new RVBibleChapter();
                    // Convert.ToInt32 throws a FormatException when the number attribute is
                    // missing or not numeric, ending this file's walk.
                    chapter.ChapterNumber = Convert.ToInt32(e.GetAttribute(RV_XML_ATTRIBUTE_NUMBER));
                    // The new chapter starts at the current text length with zero length; the
                    // previous chapter is closed just below at that same length.
                    chapter.ChapterRange = new RVRange(context.CurrentBookText.AttributedStringText.Length, 0);
                    context.CurrentBook.AddChapter(chapter);
                    // close out the last chapter
                    if (context.CurrentChapter != null)
                    {
                        context.CurrentChapter.ChapterRange = new RVRange(context.CurrentChapter.ChapterRange.Location, context.CurrentBookText.AttributedStringText.Length - context.CurrentChapter.ChapterRange.Location);
                    }
                    context.CurrentChapter = chapter;
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_VERSE))
                {
                    _holdPreviousVerseNode = (XmlNode)e;
                    RVBibleVerse verse = new RVBibleVerse();
                    string verseNumber = e.GetAttribute(RV_XML_ATTRIBUTE_NUMBER);
                    // Example: "1-3" gives VerseNumber 1 and EndingVerseNumber 3, and "7" gives 7
                    // for both. "5-" leaves an empty second part, on which Convert.ToInt32 throws.
                    if (verseNumber.Contains("-"))
                    {
                        string[] vns = verseNumber.Split('-');
                        if (vns.Length > 0)
                        {
                            verse.VerseNumber = Convert.ToInt32(vns[0]);
                        }
                        if (vns.Length > 1)
                        {
                            verse.EndingVerseNumber = Convert.ToInt32(vns[1]);
                        }
                    }
                    else
                    {
                        verse.VerseNumber = Convert.ToInt32(verseNumber);
                        verse.EndingVerseNumber = verse.VerseNumber;
                    }
                    verse.VerseRange = new RVRange(context.CurrentBookText.AttributedStringText.Length, 0);
                    // Snapshot of the book text gathered since the previous marker; it becomes
                    // this verse object's text even though it belongs to the previous marker's
                    // number.
                    verse.VerseText = string.Copy(context.CurrentBookText.AttributedStringText);

                    foreach (string stylekey in _verseStyles.StyleKey)
                    {
                        verse.BibleVerseStyles.StyleKey.Add(stylekey);
                    }

                    foreach (int stylekeyindex in _verseStyles.StyleIndex)
                    {
                        verse.BibleVerseStyles.StyleIndex.Add(stylekeyindex);
                    }

                    _verseStyles.StyleKey.Clear();
                    _verseStyles.StyleIndex.Clear();

                    if (context.CurrentVerse != null)
                    {
                        bool nonVerseingStyle = false;
                        foreach (string str in verse.BibleVerseStyles.StyleKey)
                        {
                            RVBibleStyle s = Bible.StyleForKey(str);
                            // A run in a publishable non-verse-text style after such a paragraph
                            // began means the snapshot holds that paragraph's text, so it is cut
                            // at the end of the open verse's range, which was set when the
                            // paragraph started. Example: Location 0 and Length 40 keep only the
                            // first 40 characters of VerseText.
                            if (s.Publishable && !s.VerseText && stylePublishableAndNotStyleVerseTextInParagraph == true)
                            {
                                nonVerseingStyle = true;
                            }
                        }
                        if (nonVerseingStyle)
                        {
                            int verselength = context.CurrentVerse.VerseRange.Location + context.CurrentVerse.VerseRange.Length;
                            if (verse.VerseText.Length > verselength)
                            {
                                verse.VerseText = verse.VerseText.Substring(0, verselength);
                            }
                        }
                        stylePublishableAndNotStyleVerseTextInParagraph = false;
                    }

                    // Example with markers 1, 2 and 3 in a fresh chapter: 1 is held; at 2 the text
                    // since marker 1 is added as verse 1 and holdVerse becomes 2; at 3 the text
                    // since 2 is added as verse 2. The last verse is added by the next chapter
                    // marker or by the end-of-document replay.
                    if (!_isStartOfChapter)
                    {
                        holdVerse2.VerseNumber = verse.VerseNumber;
                        holdVerse2.EndingVerseNumber = verse.EndingVerseNumber;

                        verse.VerseNumber = holdVerse.VerseNumber;
                        verse.EndingVerseNumber = holdVerse.EndingVerseNumber;
                        context.CurrentChapter.AddVerse(verse);


                        holdVerse.VerseNumber = holdVerse2.VerseNumber;
                        holdVerse.EndingVerseNumber = holdVerse2.EndingVerseNumber;

                    }
                    else
                    {
                        _isStartOfChapter = false;
                        // holdVerse now refers to this same verse object, which also becomes
                        // CurrentVerse below, so later number assignments to holdVerse change this
                        // object too.
                        holdVerse = verse;
                    }
                    
                    if (context.CurrentVerse != null)
                    {
                        context.CurrentVerse.VerseRange = new RVRange(context.CurrentVerse.VerseRange.Location, context.CurrentBookText.AttributedStringText.Length - context.CurrentVerse.VerseRange.Location);
                    }
                    context.CurrentVerse = verse;
                    // Clearing the book text means the snapshot taken at the next marker covers
                    // only what is appended after this one.
                    context.CurrentBookText.AttributedStringText = null;
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_PARA))
                {
                    string style = e.GetAttribute(RV_XML_ATTRIBUTE_STYLE);
                    RVBibleStyle s = Bible.StyleForKey(style);
                    // if this element's style attriibutes specify NOT verses text, this is a heading or outside annotation
                    // this current verse now begins before the heading
                    // record the location in the current verse & adjust the verse end when it's known
                    if (s.Publishable && !s.VerseText && context.CurrentVerse != null)
                    {
                        context.CurrentVerse.VerseRange = new RVRange(context.CurrentVerse.VerseRange.Location, context.CurrentBookText.AttributedStringText.Length - context.CurrentVerse.VerseRange.Location);
                        stylePublishableAndNotStyleVerseTextInParagraph = true;
                    }

                    // toc1, toc2, toc3 and h paragraphs fill the book's title and header fields
                    // and add no text; these checks come after the one above, so such a paragraph
                    // in a publishable non-verse-text style still closes the open verse's range.
                    if (s.Key.Equals("toc1"))
                    {
                        context.CurrentBook.TableOfContentsTitleLong = e.InnerText;
                        return;
                    }
                    else if (s.Key.Equals("toc2"))
                    {
                        context.CurrentBook.TableOfContentsTitleShort = e.InnerText;
                        return;
                    }
                    else if (s.Key.Equals("toc3"))
                    {
                        context.CurrentBook.TableOfContentsTitleAbbreviation = e.InnerText;
                        return;
                    }
                    else if (s.Key.Equals("h"))
                    {
                        context.CurrentBook.Header = e.InnerText; //long header (see EN)
                        return;
                    }
                    else if (s.Publishable)
                    {
                        context.StyleStack.Push(s);
                        foreach (XmlNode cn in n.ChildNodes)
                        {
                            handleXML(cn, context);
                        }

                        RVTextAttributes newParaAttributes = new RVTextAttributes();
                        RVAttributedString usxParaEndString = new RVAttributedString();
                        usxParaEndString.AppendText("\n");
                        usxParaEndString.TextAlignment = newParaAttributes.TextAlignment;
                        usxParaEndString.ForeColor = newParaAttributes.TextColor;
                        usxParaEndString.Height = newParaAttributes.FontSize;
                        usxParaEndString.TextFont = newParaAttributes.Font;
                        usxParaEndString.Indent = newParaAttributes.Indent;
                        usxParaEndString.Margin = newParaAttributes.Margin;

                        context.CurrentBookText.AppendText(usxParaEndString.AttributedStringText);
                        context.StyleStack.Pop();
                        return;
                    }
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_CHAR))
                {
                    string style = e.GetAttribute(RV_XML_ATTRIBUTE_STYLE);
                    RVBibleStyle s = Bible.StyleForKey(style);

                    // The style is pushed even when not publishable, so text directly inside such
                    // a char is dropped while a publishable char nested in it still outputs its
                    // text.
                    context.StyleStack.Push(s);
                    foreach (XmlNode cn in n.ChildNodes)
                    {
                        handleXML(cn, context);
                    }
                    context.StyleStack.Pop();
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_NOTE))
                {
                    // Notes and everything inside them add nothing to the book text.
                    return;
                }
                else if (e.Name.Equals(RV_XML_ELEMENT_TABLE)) // table support
                {
                    // The table's text is appended as a single run and adds no entry to the verse
                    // style lists.
                    RVAttributedString tableAttributedString = TableAttributedStringForElement(e, context);
                    context.CurrentBookText.AppendText(tableAttributedString.AttributedStringText);
                    return;
                }
                // Other elements add nothing themselves; their children are walked with the same
                // context.
                foreach (XmlNode cn in n.ChildNodes)
                {
                    handleXML(cn, context);
                }
            }
            else if (n is XmlText)
            {
                XmlText t = (XmlText)n;
                // Text is published only when the innermost pushed style is publishable.
                RVBibleStyle s = (RVBibleStyle)context.StyleStack.Peek();

                if (s.Publishable)
                {
                    // The run copies the book text's current alignment, color, size, font, indent
                    // and margin, so formatting held on the book text carries over to it.
                    RVTextAttributes newParaAttributes = new RVTextAttributes();
                    newParaAttributes.TextAlignment = context.CurrentBookText.TextAlignment;
                    newParaAttributes.TextColor = context.CurrentBookText.ForeColor;
                    newParaAttributes.FontSize = context.CurrentBookText.Height;
                    newParaAttributes.Font = context.CurrentBookText.TextFont;
                    newParaAttributes.Indent = context.CurrentBookText.Indent;
                    newParaAttributes.Margin = context.CurrentBookText.Margin;

                    RVAttributedString usxParaEndString = new RVAttributedString();
                    usxParaEndString.AppendText(t.InnerText);
                    usxParaEndString.TextAlignment = newParaAttributes.TextAlignment;
                    usxParaEndString.ForeColor = newParaAttributes.TextColor;
                    usxParaEndString.Height = newParaAttributes.FontSize;
                    usxParaEndString.TextFont = newParaAttributes.Font;
                    usxParaEndString.Indent = newParaAttributes.Indent;
                    usxParaEndString.Margin = newParaAttributes.Margin;
 
                    context.CurrentBookText.AppendText(usxParaEndString.AttributedStringText);
                    // Records the style key and the run's length, not its offset: "In the
                    // beginning" under style "p" adds "p" and 16.
                    _verseStyles.StyleKey.Add(s.Key);
                    _verseStyles.StyleIndex.Add(usxParaEndString.AttributedStringText.Length);

                    usxParaEndString = null;
                }
            }
            else
            { // would this ever happen?
                // Nodes that are neither elements nor text only pass their children on; a comment
                // or CDATA section adds no text.
                foreach (XmlNode cn in n.ChildNodes)
                {
                    handleXML(cn, context);
                }
            }
        }

        // here we handle the metadata, such as languages, licensing info, book descriptions etc
        private void HandleMetadataXML(XmlElement e)
        {
            // Dispatch on element name; the container elements recurse into their element children
            // only, skipping text and comments.
            if (e.Name.Equals(RV_XML_DBL_METADATA))
            { // iterate through the top level
                // GetAttribute returns an empty string when the attribute is absent, so a missing
                // revision or typeVersion leaves both fields empty rather than null.
                Bible.Revision = e.GetAttribute("revision"); // RV-specific content
                Bible.Version = e.GetAttribute("typeVersion"); // RV-specific content
                foreach (XmlNode cn in e.ChildNodes)
                {
                    if (cn is XmlElement)
                    {
                        XmlElement ce = (XmlElement)cn;
                        HandleMetadataXML(ce);
                    }
                }
            }
            else if (e.Name.Equals(RV_XML_ELEMENT_IDENTIFICATION))
            { // all we need here is name & abbreviation
                foreach (XmlNode cn in e.ChildNodes)
                {
                    if (cn is XmlElement)
                    {
                        XmlElement ce = (XmlElement)cn;
                        if (ce.Name.Equals(RV_XML_ELEMENT_NAME))
                        {
                            // Bible.Name set here is what Parse later trims into the .bib file
                            // name; a repeated name element overwrites it.
                            Bible.Name = ce.InnerText;
                        }
                        else if (ce.Name.Equals(RV_XML_ELEMENT_ABBREVIATION))
                        {
                            Bible.Abbreviation = ce.InnerText.ToUpper();
                        }
                    }
                }
            }
            else if (e.Name.Equals(RV_XML_ELEMENT_BOOK_NAMES))
            { // all books names for this RVBible
                foreach (XmlNode cn in e.ChildNodes)
                {
                    if (cn is XmlElement)
                    {
                        XmlElement ce = (XmlElement)cn;
                        if (ce.Name.Equals(RV_XML_ELEMENT_BOOK))
                        { // construct RVBibleBook
                            // Each book entry is added to Bible with its code, short name and
                            // upper-cased abbreviation, and ContextForBookElement later finds it
                            // by that code; a book without a short element keeps its name unset.
                            RVBibleBook book = new RVBibleBook();
                            book.Key = ce.GetAttribute(RV_XML_ATTRIBUTE_CODE);
                            foreach (XmlNode cbn1 in ce.ChildNodes)
                            {
                                if (cbn1 is XmlElement)
                                {
                                    XmlElement cebn1 = (XmlElement)cbn1;
                                    if (cebn1.Name.Equals(RV_XML_ELEMENT_SHORT))
                                    { // get the short name for the book
                                        book.Name = cebn1.InnerText;
                                    }
                                    else if (cebn1.Name.Equals(RV_XML_ELEMENT_ABBR))
                                    { // ... and the abbreviation
                                        book.Abbreviation = cebn1.InnerText.ToUpper();
                                    }
                                }
                            }
                            Bible.AddBook(book);
                        }
                    }
                }
            }
            else if (e.Name.Equals(RV_XML_ELEMENT_CONTENTS))
            {
                foreach (XmlNode cn in e.ChildNodes)
                {
                    if (cn is XmlElement)
                    {
                        XmlElement ce = (XmlElement)cn;
                        HandleMetadataXML(ce);
                    }
                }
            }
            else if (e.Name.Equals(RV_XML_ELEMENT_BOOK_LIST))
            {
                // book divisions are not recorded
            }
            else if (e.Name.Equals(RV_XML_ELEMENT_COPYRIGHT))
            {
                foreach (XmlNode cn in e.ChildNodes)
                {
                    if (cn is XmlElement)
                    {
                        XmlElement ce = (XmlElement)cn;
                        if (ce.Name.Equals(RV_XML_ELEMENT_STATEMENT))
                        {
                            string copyrightString = null;
                            string contentType = ce.GetAttribute(RV_XML_ATTRIBUTE_CONTENT_TYPE);
                            if (contentType.Equals("xhtml"))
                            {
                                string str = ce.InnerText;
                                RVAttributedString attrString = new RVAttributedString();
                                attrString.AppendText(str);
                                copyrightString = attrString.AttributedStringText;
                            }
                            else
                            {
                                copyrightString = ce.InnerText;
                            }
                            Bible.Copyright = copyrightString;
                        }
                    }
                }
            }                            
            else
            {
                // Every other element, including unrecognised children of DBLMetadata and contents
                // and the style document's root if it matches none of the names above, goes to
                // handleMetaDataXml.
                handleMetaDataXml(e);
            }
        }
    }
}
